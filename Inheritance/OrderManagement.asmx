<%@ WebService Language="C#" Class="Inheritance.OrderManagement" %>
