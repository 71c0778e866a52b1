/*
 * Empty settings type whose constructor takes no arguments and sets nothing.
 */
namespace SERP.PortalModules.Banner;

public class ModuleSettings
{
    public ModuleSettings()
    {
        
    }
}
