<%@ WebService Language="C#" Class="RZZLServer.ZJGL_RZZL_LVBGWebSer, RZZLServer" %>
