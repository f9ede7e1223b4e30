namespace Ave.Translation {
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Strings {
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;
		internal Strings() {
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ave.Translation.Strings", typeof(Strings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		internal static string ComMethods_StateToStr_Disabled {
			get {
				return ResourceManager.GetString("ComMethods_StateToStr_Disabled", resourceCulture);
			}
		}
		internal static string ComMethods_StateToStr_Enabled {
			get {
				return ResourceManager.GetString("ComMethods_StateToStr_Enabled", resourceCulture);
			}
		}
		internal static string ComMethods_StateToStr_Snoozed {
			get {
				return ResourceManager.GetString("ComMethods_StateToStr_Snoozed", resourceCulture);
			}
		}
		internal static string ComMethods_StateToStr_Unspecified {
			get {
				return ResourceManager.GetString("ComMethods_StateToStr_Unspecified", resourceCulture);
			}
		}
		internal static string ComMethods_StatusToStr_Error {
			get {
				return ResourceManager.GetString("ComMethods_StatusToStr_Error", resourceCulture);
			}
		}
		internal static string ComMethods_StatusToStr_OK {
			get {
				return ResourceManager.GetString("ComMethods_StatusToStr_OK", resourceCulture);
			}
		}
		internal static string ComMethods_StatusToStr_Reboot_required {
			get {
				return ResourceManager.GetString("ComMethods_StatusToStr_Reboot_required", resourceCulture);
			}
		}
		internal static string QuarantineFile_AgeStr__0__days {
			get {
				return ResourceManager.GetString("QuarantineFile_AgeStr__0__days", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Friday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Friday", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Monday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Monday", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Saturday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Saturday", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Sunday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Sunday", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Thursday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Thursday", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Tuesday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Tuesday", resourceCulture);
			}
		}
		internal static string ScanSchedule_DaysStr_Wednesday {
			get {
				return ResourceManager.GetString("ScanSchedule_DaysStr_Wednesday", resourceCulture);
			}
		}
		internal static string ScanSchedule_EnabledStr_Disabled {
			get {
				return ResourceManager.GetString("ScanSchedule_EnabledStr_Disabled", resourceCulture);
			}
		}
		internal static string ScanSchedule_EnabledStr_Enabled {
			get {
				return ResourceManager.GetString("ScanSchedule_EnabledStr_Enabled", resourceCulture);
			}
		}
	}
}
