/*
 * Keeps the viewer's background colour and its colour-printing and colour-display switches per
 * user through the .NET application settings system; until a value is saved, each property reads
 * the default in its attribute.
 */
using System.Configuration;
using System.Drawing;

namespace TALLENEX.Applications.DrawingViewer.Properties
{
	/// <summary>
	/// The user's viewer options, kept between runs.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		/// <summary>
		/// Default is one shared instance wrapped by Synchronized; values set through it persist
		/// only once Save is called on it.
		/// </summary>
		private static Settings mDefault = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return mDefault; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("White")]
		public Color BackgroundColour
		{
			get { return (Color)this["BackgroundColour"]; }
			set { this["BackgroundColour"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool PrintColour
		{
			get { return (bool)this["PrintColour"]; }
			set { this["PrintColour"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("True")]
		public bool ShowColours
		{
			get { return (bool)this["ShowColours"]; }
			set { this["ShowColours"] = value; }
		}
	}
}
