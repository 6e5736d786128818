<%@ Page Language="C#" %>
<html><head><title>Acesso negado</title></head><body><p>Você não tem permissão para ver esta página.</p><p><a href="../Default.aspx">Voltar ao menu</a></p></body></html>
