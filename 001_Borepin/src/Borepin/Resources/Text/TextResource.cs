namespace Borepin.Resources.Text
{
  public static class TextResource
  {
    public static readonly string USERNAME = Strings.USERNAME;
    public static readonly string PASSWORD = Strings.PASSWORD;
    public static readonly string TITLE_AddUser = Strings.TITLE_AddUser;
    public static readonly string AddUserPage_AddUser = Strings.AddUserPage_AddUser;
  }
}
