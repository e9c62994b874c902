<%@ Application Codebehind="Global.asax.cs" Inherits="DalmeTix.MvcApplication" Language="C#" %>
