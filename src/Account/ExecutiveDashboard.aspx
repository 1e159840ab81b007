<%@ Page Title="Executive dashboard" MasterPageFile="MainMaster.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Executive dashboard</h1></asp:Content>
