<%@ Application Inherits="JaldeVex.MvcApplication" %>
