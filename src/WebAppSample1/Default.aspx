<%@ Page Language="C#" AutoEventWireup="false" Inherits="CodeDeploySample._Default" %>
<!DOCTYPE html>
<html>
<head><title>Default</title></head>
<body>
    <form id="form1" runat="server">
        Name: <asp:TextBox ID="txt_name" runat="server" />
        Email: <asp:TextBox ID="txt_email" runat="server" />
        <asp:Button ID="btn_submit" runat="server" Text="Submit" />
    </form>
</body>
</html>
