using System.ComponentModel;

namespace Lormenix.Nostalgia {
    [LicenseProvider(typeof(NostalgiaLP))]
    public class NostalgiaComponent: Component {
        public NostalgiaComponent() {
            // Throws LicenseException when the provider grants no licence, so construction fails
            // without one.
            LicenseManager.Validate(this.GetType());
        }
    }

    /// <summary>
    ///     Licence provider of the Nostalgia components: a licence file beside the assembly.
    /// </summary>
    public class NostalgiaLP: LicFileLicenseProvider {
    }
}
