using System.ComponentModel;

namespace Lormenix.Nostalgia {
    [LicenseProvider(typeof(NostalgiaLP))]
    public class NostalgiaComponent: Component {
        public NostalgiaComponent() {
            LicenseManager.Validate(this.GetType());
        }
    }
}
