<%@ Page Language="C#" AutoEventWireup="true" Inherits="sbm.Mainpage" %>
<!DOCTYPE html>
<html>
<head>
    <title>SBM Login</title>
</head>
<body>
    <form id="form1" runat="server">
        User ID: <asp:TextBox ID="txtUserId" runat="server" />
        Password: <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
        <asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" />
        <br />
        <asp:Label ID="lblMsg" runat="server" ForeColor="Red" />
    </form>
</body>
</html>
