<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="FlvVideoSee.FlvVideoShow" %>
<!DOCTYPE html>
<html>
<head><title>FlvVideo</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="Literal1" runat="server" />
    </form>
</body>
</html>
