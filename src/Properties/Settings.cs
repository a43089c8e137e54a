namespace ScreenCamera.Properties {
    
    // Mono's settings provider writes a setting that was never assigned in this run as an empty
    // value, which the next run then reads instead of the default. Assigning each value to
    // itself before a save makes every setting keep the value it has.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
