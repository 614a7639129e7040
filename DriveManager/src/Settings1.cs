using System.Configuration;

namespace DriveManager
{
    internal sealed partial class Settings1
    {
        /* Mono writes a setting that still holds its default as an empty value, which then reads back as
           ""; setting each one first writes its value. */
        public override void Save()
        {
            foreach (SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
