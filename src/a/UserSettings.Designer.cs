namespace a
{
	using System.CodeDom.Compiler;
	using System.Configuration;
	using System.Diagnostics;

	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	internal sealed class UserSettings : ApplicationSettingsBase
	{
		public static UserSettings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting, DefaultSettingValue("0"), DebuggerNonUserCode]
		public int ClearRecent
		{
			get
			{
				return (int)this["ClearRecent"];
			}
			set
			{
				this["ClearRecent"] = value;
			}
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("3")]
		public int DefaultMode
		{
			get
			{
				return (int)this["DefaultMode"];
			}
			set
			{
				this["DefaultMode"] = value;
			}
		}

		private static UserSettings defaultInstance = (UserSettings)SettingsBase.Synchronized(new UserSettings());
	}
}
