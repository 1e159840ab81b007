<%@ Page Title="Dashboard" MasterPageFile="MainMaster.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Dashboard</h1></asp:Content>
