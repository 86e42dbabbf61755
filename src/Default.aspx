<%@ Page Language="C#" Inherits="Regnemaskine.Default" %>
<!DOCTYPE html>
<html>
<body>
<form id="form1" runat="server">
<input id="uiArg1" type="text" runat="server" />
<select id="uiOp" runat="server"><option value="add">+</option><option value="subtract">-</option></select>
<input id="uiArg2" type="text" runat="server" />
<input type="submit" value="=" />
<span id="uiResult" runat="server"></span>
</form>
</body>
</html>
