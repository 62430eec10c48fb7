<%@ WebService Language="C#" Class="SOAPEncodings.Calculator" %>
