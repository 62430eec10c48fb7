<%@ WebService Language="C#" Class="Contract.WebServices.IOrderServiceWSServiceInterface" %>
