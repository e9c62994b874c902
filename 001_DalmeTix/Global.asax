<%@ Application Codebehind="src/Global.asax.cs" Inherits="DalmeTix.MvcApplication" Language="C#" %>
