<%@ WebService Language="C#" Class="SOAPEncodings.DualBindingCalculator" %>
