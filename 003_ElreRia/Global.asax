<%@ Application Inherits="ElreRia.Global" Language="C#" %>
