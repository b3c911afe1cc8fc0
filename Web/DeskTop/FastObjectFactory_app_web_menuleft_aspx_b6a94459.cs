/*
 * Holds one private static method returning a new left menu page; the private constructor blocks
 * instances.
 */
namespace __ASP
{
  internal class FastObjectFactory_app_web_menuleft_aspx_b6a94459
  {
    private FastObjectFactory_app_web_menuleft_aspx_b6a94459()
    {
    }

    private static object Create_ASP_desktop_menuleft_aspx()
    {
      return (object) new global::ASP.desktop_menuleft_aspx();
    }
  }
}
