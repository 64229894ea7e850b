<%@ Page Language="C#" CodeBehind="WebForm1.aspx.cs" Inherits="_obtetra.WebFormToolkit" %>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
</form>
