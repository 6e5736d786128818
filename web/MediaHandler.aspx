<%@ Page Language="C#" Inherits="zentatro.DataPages.MediaHandlerPage" EnableViewState="false" %>
