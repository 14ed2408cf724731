namespace MovieToBinC.Properties
{
	/// <summary>
	///   The user's settings: the dot grid, the capture interval and wait, the checksum and the four
	///   corners of the grid, kept by Save().
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{

		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("32")]
		public int XDot
		{
			get
			{
				return ((int)(this["XDot"]));
			}
			set
			{
				this["XDot"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("16")]
		public int YDot
		{
			get
			{
				return ((int)(this["YDot"]));
			}
			set
			{
				this["YDot"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("10")]
		public int CapInt
		{
			get
			{
				return ((int)(this["CapInt"]));
			}
			set
			{
				this["CapInt"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapWait
		{
			get
			{
				return ((int)(this["CapWait"]));
			}
			set
			{
				this["CapWait"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool CheckSum
		{
			get
			{
				return ((bool)(this["CheckSum"]));
			}
			set
			{
				this["CheckSum"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos0X
		{
			get
			{
				return ((int)(this["CapRangePos0X"]));
			}
			set
			{
				this["CapRangePos0X"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos0Y
		{
			get
			{
				return ((int)(this["CapRangePos0Y"]));
			}
			set
			{
				this["CapRangePos0Y"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos1X
		{
			get
			{
				return ((int)(this["CapRangePos1X"]));
			}
			set
			{
				this["CapRangePos1X"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos1Y
		{
			get
			{
				return ((int)(this["CapRangePos1Y"]));
			}
			set
			{
				this["CapRangePos1Y"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos2X
		{
			get
			{
				return ((int)(this["CapRangePos2X"]));
			}
			set
			{
				this["CapRangePos2X"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos2Y
		{
			get
			{
				return ((int)(this["CapRangePos2Y"]));
			}
			set
			{
				this["CapRangePos2Y"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos3X
		{
			get
			{
				return ((int)(this["CapRangePos3X"]));
			}
			set
			{
				this["CapRangePos3X"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int CapRangePos3Y
		{
			get
			{
				return ((int)(this["CapRangePos3Y"]));
			}
			set
			{
				this["CapRangePos3Y"] = value;
			}
		}
	}
}
