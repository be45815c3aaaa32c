<%@ WebService Language="C#" Class="RZZLServer.ZJGL_RZZL_ZTBGWebSer, RZZLServer" %>
