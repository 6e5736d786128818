<%@ Page Language="C#" Inherits="zentatro.DataPages.MenuPage" %>
