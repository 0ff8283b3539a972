/*
 * Gathers user-interface text into one static class, where each public field copies the same-named
 * member of Strings so that code and markup can reach that text through TextResource. The field
 * initializers run once, when the class is first initialized. Because each field is readonly,
 * later reads return that first value and never read Strings again.
 */
namespace Borepin.Resources.Text
{
  /// <summary>
  /// Being static, the class cannot be instantiated, and its fields are reached only through the
  /// type name.
  /// </summary>
  public static class TextResource
  {
    /// <summary>
    /// Each field name matches its Strings member exactly, so new text needs a Strings entry first
    /// and then a field of the same name here.
    /// </summary>
    public static readonly string USERNAME = Strings.USERNAME;
    public static readonly string PASSWORD = Strings.PASSWORD;
    public static readonly string TITLE_AddUser = Strings.TITLE_AddUser;
    public static readonly string AddUserPage_AddUser = Strings.AddUserPage_AddUser;
    public static readonly string HOST = Strings.HOST;
    public static readonly string OR = Strings.OR;
    public static readonly string CANCEL = Strings.CANCEL;
    public static readonly string DELETE = Strings.DELETE;
    public static readonly string SCANQR = Strings.SCANQR;
    /// <summary>
    /// Fields prefixed TITLE_ group the page-title texts, apart from the plain words above.
    /// </summary>
    public static readonly string TITLE_ConnectToServer = Strings.TITLE_ConnectToServer;
    public static readonly string TITLE_Profile = Strings.TITLE_Profile;
    public static readonly string TITLE_Server = Strings.TITLE_Server;
    public static readonly string TITLE_Servers = Strings.TITLE_Servers;
    public static readonly string TITLE_Settings = Strings.TITLE_Settings;
    /// <summary>
    /// Fields prefixed AddServerProcess_ name a page and then a label within it, the same
    /// page_label pattern the groups below follow.
    /// </summary>
    public static readonly string AddServerProcess_AuthPlainPage_Login = Strings.AddServerProcess_AuthPlainPage_Login;
    public static readonly string AddServerProcess_ChooseAuthTypePage_SignIn = Strings.AddServerProcess_ChooseAuthTypePage_SignIn;
    public static readonly string AddServerProcess_ChooseAuthTypePage_LoginPassword = Strings.AddServerProcess_ChooseAuthTypePage_LoginPassword;
    public static readonly string AddServerProcess_ChooseAuthTypePage_LoginCard = Strings.AddServerProcess_ChooseAuthTypePage_LoginCard;
    public static readonly string AddServerProcess_ChooseAuthTypePage_SignUp = Strings.AddServerProcess_ChooseAuthTypePage_SignUp;
    public static readonly string AddServerProcess_ChooseAuthTypePage_Register = Strings.AddServerProcess_ChooseAuthTypePage_Register;
    public static readonly string AddServerProcess_SelectServerPage_Connect = Strings.AddServerProcess_SelectServerPage_Connect;
    public static readonly string AddServerProcess_SelectServerPage_Info = Strings.AddServerProcess_SelectServerPage_Info;
    public static readonly string AddServerProcess_SelectServerPage_Placeholder = Strings.AddServerProcess_SelectServerPage_Placeholder;
    public static readonly string AddServerProcess_SelectServerPage_TryConnection = Strings.AddServerProcess_SelectServerPage_TryConnection;
    /// <summary>
    /// ConnectionStatus_ fields hold three separate texts, and nothing here chooses among them.
    /// </summary>
    public static readonly string ConnectionStatus_Connecting = Strings.ConnectionStatus_Connecting;
    public static readonly string ConnectionStatus_NoConnection = Strings.ConnectionStatus_NoConnection;
    public static readonly string ConnectionStatus_NotConnected = Strings.ConnectionStatus_NotConnected;
    public static readonly string ProfilePage_ChangePassword = Strings.ProfilePage_ChangePassword;
    public static readonly string ProfilePage_OldPassword = Strings.ProfilePage_OldPassword;
    public static readonly string ProfilePage_NewPassword = Strings.ProfilePage_NewPassword;
    public static readonly string ProfilePage_UpdatePassword = Strings.ProfilePage_UpdatePassword;
    public static readonly string ServerListPage_ActiveConnection = Strings.ServerListPage_ActiveConnection;
    public static readonly string ServerListPage_LastConnection = Strings.ServerListPage_LastConnection;
    public static readonly string ServerListPage_ConnectToNewServer = Strings.ServerListPage_ConnectToNewServer;
    /// <summary>
    /// ServerPage_ fields follow the page_label naming, and renaming one here breaks every
    /// reference to it by name.
    /// </summary>
    public static readonly string ServerPage_Connect = Strings.ServerPage_Connect;
    public static readonly string ServerPage_Disconnect = Strings.ServerPage_Disconnect;
    public static readonly string ServerPage_SetDefault = Strings.ServerPage_SetDefault;
    public static readonly string ServerPage_IsDefault = Strings.ServerPage_IsDefault;
    public static readonly string ServerPage_DefaultText = Strings.ServerPage_DefaultText;
    /// <summary>
    /// Like every field above, these two keep whatever Strings returned when the class was
    /// initialized.
    /// </summary>
    public static readonly string StartPage_Starting = Strings.StartPage_Starting;
    public static readonly string StartPage_Connecting = Strings.StartPage_Connecting;
  }
}
