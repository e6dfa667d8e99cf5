<%@ Page Title="" Language="C#" MasterPageFile="~/CoeMod/COESubSiteMaster.master" AutoEventWireup="true" CodeBehind="Studentwise_Arrear_List.aspx.cs" Inherits="Studentwise_Arrear_List" EnableEventValidation="false" MaintainScrollPositionOnPostBack="true" %>
<%@ Register Assembly="FarPoint.Web.Spread" Namespace="FarPoint.Web.Spread" TagPrefix="FarPoint" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
 <body>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
         <br />   <center>
     <asp:Label ID="Label1" runat="server" Text="Studentwise Arrears List" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Large" ForeColor="Green"></asp:Label></center>
  <br />         <center>
                <table style="width:700px; height:50px; background-color:#0CA6CA;">
                    <tr>
                        <td>
                            <asp:Label ID="lblYear" runat="server" Text="Batch" Font-Bold="True" Font-Size="Medium" Font-Names="Book Antiqua"></asp:Label>
                        </td>
                        <td>
                           <asp:DropDownList ID="ddlbatch" runat="server" AutoPostBack="True" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" CausesValidation="True" Width="64px" Height="23px" OnSelectedIndexChanged="ddlBatch_SelectedIndexChanged">
                            </asp:DropDownList>
                        </td>
                        <td>
                         <asp:Label ID="lblDegree" runat="server" Text="Degree " Font-Bold="True" Font-Size="Medium" Font-Names="Book Antiqua"></asp:Label>
                        </td>
                        <td>    
                            <asp:DropDownList ID="ddldegree" runat="server" AutoPostBack="True" Height="23px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" CausesValidation="True" Width="70px" OnSelectedIndexChanged="ddlDegree_SelectedIndexChanged">
                            </asp:DropDownList>
                        </td>
                        <td>
                         
                            <asp:Label ID="lblBranch" runat="server" Text="Branch " Font-Bold="True" Font-Size="Medium" Font-Names="Book Antiqua"></asp:Label>
                        </td>
                        <td>  
                            <asp:DropDownList ID="ddlbranch" runat="server" AutoPostBack="True" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" CausesValidation="True" Width="180px" Height="23px" OnSelectedIndexChanged="ddlBranch_SelectedIndexChanged">
                            </asp:DropDownList>
                        </td>
                        <td>
                            
                            <asp:Label ID="lblfrmsem" runat="server" Text="From Sem" Font-Bold="True" Font-Size="Medium" Font-Names="Book Antiqua" Width="80px"></asp:Label>
                        </td>
                        <td>
                           
                            <asp:DropDownList ID="ddlfrmsem" runat="server" AutoPostBack="True" Height="23px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" CausesValidation="True" Width="50px" OnSelectedIndexChanged="ddlfrmsem_SelectedIndexChanged">
                            </asp:DropDownList>
                        </td>
                        <td>
                          <asp:Label ID="lbltoSem" runat="server" Text="To sem" Font-Bold="True" Font-Size="Medium" Font-Names="Book Antiqua" Width="60px"></asp:Label>
                        </td>
                        <td>
                           <asp:DropDownList ID="ddltosem" runat="server" AutoPostBack="True" Height="23px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" Width="50px" OnSelectedIndexChanged="ddltosem_SelectedIndexChanged">
                            </asp:DropDownList>
                        </td>
                        <td>
                           <asp:Button ID="Button1" runat="server" Text="Go" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" Width="44px" Height="27px" OnClick="btnGo_Click" />
                        </td>
                    </tr>
                </table>
            </center>    
            <br />
               
            <asp:Panel ID="Panel1" runat="server">
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="lblnorec" runat="server" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" ForeColor="#FF3300" Text="No Record(s) Found" CssClass="style2" Width="500px"></asp:Label>
                        </td>
                    </tr>
                </table>
            </asp:Panel>
           <br />
           <center>
                <asp:Panel ID="pnlContents" runat="server" Visible="true" Style="margin: 0px; margin-bottom: 10px;
            margin-top: 10px; position: relative;">
                <center>
                <div>
                <center>
                <table>
                                    <tr>
                                     <td rowspan="4">
                                        <asp:Image ID="imgLeftLogo2" runat="server" AlternateText="" ImageUrl="~/college/Left_Logo.jpeg" style="width: 60px; height: 60px; margin: 0px; padding: 0px;" Visible="false" />
                                    </td>
                                     <td colspan="5" align="center">
                                        <span id="Span1" runat="server" style="font-weight: bold; font-size: large;" visible="false">
                                        </span>
                                    </td>
                                     <td rowspan="4" style="margin: 0px; padding: 0px; width: 70px;">
                                        <asp:Image ID="Image1" runat="server" AlternateText="" ImageUrl="~/college/Right_Logo.jpeg" style="width: 60px; height: 60px; margin: 0px; padding: 0px;" Visible="false" />
                                    </td>
                                    </tr><tr>
                                     <td colspan="5" align="center">
                                        <span id="spnCollegeHeader" runat="server" style="font-weight: bold; font-size: large;" visible="false">
                                        </span>
                                    </td>
                                    </tr><tr>
                                     <td colspan="5" align="center">
                                        <span id="Span2" runat="server" style="font-weight: bold; font-size: large;" visible="false">
                                        </span>
                                    </td>
                                    </tr><tr>
                                     <td colspan="5" align="center">
                                        <span id="Span3" runat="server" style="font-weight: bold; font-size: large;" visible="false">
                                        </span>
                                    </td>
                                    </tr><tr>
                                     <td colspan="7"><FarPoint:FpSpread ID="FpSpread1" runat="server" BorderColor="Black" BorderStyle="Solid" BorderWidth="1px" Height="200px" Width="1200px">
                        <CommandBar BackColor="Control" ButtonFaceColor="Control" ButtonHighlightColor="ControlLightLight" ButtonShadowColor="ControlDark" ButtonType="PushButton">
                        </CommandBar>
                        <Sheets>
                            <FarPoint:SheetView SheetName="Sheet1" AutoPostBack="true">
                            </FarPoint:SheetView>
                        </Sheets>
                    </FarPoint:FpSpread></td>
            </tr>
           
            </table>
             </center>
                </div>
                </center>
            </asp:Panel>
        </center>
        <br />
        <center>
          <asp:Button ID="btnprintmaster" runat="server" Visible="false" Text="Print" Font-Names="Book Antiqua" Font-Size="Medium" Font-Bold="True" OnClientClick="return PrintPanel();" />
                  
                    </center>
        <br />
        <br />
        <br />
        <br />
        <br />
        <br />
    </body>
    </html>
</asp:Content>
