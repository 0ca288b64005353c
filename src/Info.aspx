<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Info.aspx.cs" Inherits="Ex._02.Info" %>

<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:DetailsView ID="DetailsView" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Back" OnClick="Button1_Click" />
    </form>
</body>
</html>
