<%@ Page Language="C#" Inherits="zentatro.DataPages.LoginPage" %>
