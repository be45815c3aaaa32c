<%@ WebService Language="C#" Class="RZZLServer.FunctionService, RZZLServer" %>
