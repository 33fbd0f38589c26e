using System.Configuration;

namespace i_KurierGLS_Nexo.Properties {
    internal sealed partial class Settings {
        public Settings() {
            // Mono saves a setting that was never read or set as empty text: touch each one before saving.
            SettingsSaving += (s, e) => { foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name]; };
        }
    }
}
