// STAND-IN for the registration service, which is not part of this code. It always answers
// unregistered: there is no key and nothing may pass it, so every run is the 12-month demo
// (" - DEMO VERSION" in the title, the trial notice, exit without the save prompt).
namespace Taipan
{
    public class LocalEnvironment
    {
        private static LocalEnvironment _Instance = new LocalEnvironment();

        public static LocalEnvironment Instance()
        {
            return _Instance;
        }

        /// <summary>
        /// Always false: this stand-in registers no copy.
        /// </summary>
        public bool IsRegistered
        {
            get { return false; }
        }
    }
}
