<%@ Page Language="C#" AutoEventWireup="false" Inherits="CodeDeploySample.sample" %>
<!DOCTYPE html>
<html>
<head><title>sample</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
