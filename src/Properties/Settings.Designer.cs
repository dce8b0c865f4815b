namespace PelvaDex.Properties {
    
    
    /// <summary>
    /// User settings of the program, saved with Save() between runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        public Settings() {
            // Mono's Save() writes the settings that were never set as empty values, so each is
            // set to its own value here.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int TimerMinValue {
            get {
                return ((int)(this["TimerMinValue"]));
            }
            set {
                this["TimerMinValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600000")]
        public int TimerHourseValue {
            get {
                return ((int)(this["TimerHourseValue"]));
            }
            set {
                this["TimerHourseValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int MinValue {
            get {
                return ((int)(this["MinValue"]));
            }
            set {
                this["MinValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int HourseValue {
            get {
                return ((int)(this["HourseValue"]));
            }
            set {
                this["HourseValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int DayValue {
            get {
                return ((int)(this["DayValue"]));
            }
            set {
                this["DayValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimerMinEnable {
            get {
                return ((bool)(this["TimerMinEnable"]));
            }
            set {
                this["TimerMinEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimerHourseEnable {
            get {
                return ((bool)(this["TimerHourseEnable"]));
            }
            set {
                this["TimerHourseEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimerDayEnable {
            get {
                return ((bool)(this["TimerDayEnable"]));
            }
            set {
                this["TimerDayEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool JpgLoad {
            get {
                return ((bool)(this["JpgLoad"]));
            }
            set {
                this["JpgLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool JpegLoad {
            get {
                return ((bool)(this["JpegLoad"]));
            }
            set {
                this["JpegLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BmpLoad {
            get {
                return ((bool)(this["BmpLoad"]));
            }
            set {
                this["BmpLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool GifLoad {
            get {
                return ((bool)(this["GifLoad"]));
            }
            set {
                this["GifLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ExifLoad {
            get {
                return ((bool)(this["ExifLoad"]));
            }
            set {
                this["ExifLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TiffLoad {
            get {
                return ((bool)(this["TiffLoad"]));
            }
            set {
                this["TiffLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EmfLoad {
            get {
                return ((bool)(this["EmfLoad"]));
            }
            set {
                this["EmfLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WmfLoad {
            get {
                return ((bool)(this["WmfLoad"]));
            }
            set {
                this["WmfLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IconLoad {
            get {
                return ((bool)(this["IconLoad"]));
            }
            set {
                this["IconLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PngLoad {
            get {
                return ((bool)(this["PngLoad"]));
            }
            set {
                this["PngLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FilterWidthEnable {
            get {
                return ((bool)(this["FilterWidthEnable"]));
            }
            set {
                this["FilterWidthEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FilterHeidthEnable {
            get {
                return ((bool)(this["FilterHeidthEnable"]));
            }
            set {
                this["FilterHeidthEnable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int FilterWidth {
            get {
                return ((int)(this["FilterWidth"]));
            }
            set {
                this["FilterWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("768")]
        public int FilterHeidth {
            get {
                return ((int)(this["FilterHeidth"]));
            }
            set {
                this["FilterHeidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Rast {
            get {
                return ((bool)(this["Rast"]));
            }
            set {
                this["Rast"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Zamost {
            get {
                return ((bool)(this["Zamost"]));
            }
            set {
                this["Zamost"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Centr {
            get {
                return ((bool)(this["Centr"]));
            }
            set {
                this["Centr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WallpaperParam1 {
            get {
                return ((int)(this["WallpaperParam1"]));
            }
            set {
                this["WallpaperParam1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int WallpaperParam2 {
            get {
                return ((int)(this["WallpaperParam2"]));
            }
            set {
                this["WallpaperParam2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SoundPlay {
            get {
                return ((bool)(this["SoundPlay"]));
            }
            set {
                this["SoundPlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RandomSoundPlay {
            get {
                return ((bool)(this["RandomSoundPlay"]));
            }
            set {
                this["RandomSoundPlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SoundIndex {
            get {
                return ((int)(this["SoundIndex"]));
            }
            set {
                this["SoundIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserSoundPatch {
            get {
                return ((string)(this["UserSoundPatch"]));
            }
            set {
                this["UserSoundPatch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoLoad {
            get {
                return ((bool)(this["AutoLoad"]));
            }
            set {
                this["AutoLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoadHide {
            get {
                return ((bool)(this["LoadHide"]));
            }
            set {
                this["LoadHide"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StartValue {
            get {
                return ((int)(this["StartValue"]));
            }
            set {
                this["StartValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime DateChange {
            get {
                return ((global::System.DateTime)(this["DateChange"]));
            }
            set {
                this["DateChange"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public string Theme {
            get {
                return ((string)(this["Theme"]));
            }
            set {
                this["Theme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NavigHidden {
            get {
                return ((bool)(this["NavigHidden"]));
            }
            set {
                this["NavigHidden"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8000/list.txt")]
        public string NewWallUrl {
            get {
                return ((string)(this["NewWallUrl"]));
            }
            set {
                this["NewWallUrl"] = value;
            }
        }
    }
}
