<%-- Stands in for the ERP's sign-in: picks a user of the database and sets the session keys the pages read. --%>
<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="_Default" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Sign in</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblUser" runat="server" Text="User Name" AssociatedControlID="txtUserName"></asp:Label>
        <asp:TextBox ID="txtUserName" runat="server"></asp:TextBox>
        <asp:Button ID="btnSignIn" runat="server" Text="Sign in" OnClick="btnSignIn_Click" />
        <asp:Label ID="lblMessage" runat="server" ForeColor="Red"></asp:Label>
        <asp:Panel ID="pnlPages" runat="server" Visible="false">
            <p><a href="Studentwise_Arrear_List.aspx">Studentwise Arrear List</a></p>
            <p><a href="CoeMod/Exam_moderation_forInternal.aspx">Moderation for Internal</a></p>
        </asp:Panel>
    </form>
</body>
</html>
