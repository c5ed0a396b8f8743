/*
 * Registers a licensee name and key with Actipro's license manager whenever InitResources is
 * invoked.
 */
using ActiproSoftware.Products;
using ActiproSoftware.Windows;
using System.Runtime;

namespace Act
{
    public class InitResource
    {
        public void InitResources()
        {
            ActiproLicenseManager.RegisterLicense("Example Company", "YOUR-LICENSE-KEY");  
        }
    }
}
