/*
 * Holds the client's current colour scheme in static state: single colours, two button colour
 * tables indexed by bar type, state and gradient end, six images, and eight bar bitmaps painted
 * from those colours. The static constructor fills everything from the embedded BlueOcean
 * resources. Load reads a scheme assembly, LoadXml reads an XML file, and Reset goes back to
 * BlueOcean. Most lookups take the scheme assembly if one is given, else the XML data, else
 * BlueOcean. Each path runs the colour loaders in a fixed order, repaints the cached bitmaps in
 * place, raises Changed and only then sets the scheme name.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Drawing.Drawing2D;

using TextImage = System.Drawing.Image;

using ClientRuntime = Siemens.OptiClient.Runtime;

using Siemens.Windows.Forms;
using ColorUtilities = Siemens.Drawing.ColorUtilities;
using ImageUtilities = Siemens.Drawing.ImageUtilities;
using Trace = Siemens.Diagnostics.Trace;
using SysApp = Siemens.Runtime.Application;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Every member is static, so there is one current scheme per application domain. The static
	/// constructor runs before any member is first used. An exception it does not catch would leave
	/// the type unusable for the rest of the process.
	/// </summary>
	public sealed class OptiClientSchema
	{
		/// <summary>
		/// Category string passed with every System.Diagnostics.Trace.WriteLine call in this class,
		/// so trace listeners can group or filter these messages.
		/// </summary>
		const string Category = "COSMA";

		/// <summary>
		/// A scheme assembly's file name is this prefix, then the scheme name, then the suffix;
		/// scheme Dark gives the prefix followed by Dark.dll. Load builds the name from the prefix
		/// and suffix, and GetColorSchemes searches with the combined pattern that has * in place
		/// of the name.
		/// </summary>
		private const string COLORSCHEME_DLL_PATTERN_PREFIX = "Siemens.OptiClient.Forms.ColorScheme.";
		private const string COLORSCHEME_DLL_PATTERN_SUFFIX = ".dll";
		private const string COLORSCHEME_DLL_PATTERN = COLORSCHEME_DLL_PATTERN_PREFIX + "*" + COLORSCHEME_DLL_PATTERN_SUFFIX;
		/// <summary>
		/// XML schemes follow the same scheme: the name Dark becomes ColorScheme.Dark.xml. LoadXml
		/// builds that file name from prefix and suffix, and GetXmlColorSchemes searches with the *
		/// pattern and strips prefix and suffix back off.
		/// </summary>
		private const string COLORSCHEME_XML_PATTERN_PREFIX = "ColorScheme.";
		private const string COLORSCHEME_XML_PATTERN_SUFFIX = ".xml";
		private const string COLORSCHEME_XML_PATTERN = COLORSCHEME_XML_PATTERN_PREFIX + "*" + COLORSCHEME_XML_PATTERN_SUFFIX;
		/// <summary>
		/// Pixel sizes of the cached bar bitmaps. All are 50 wide; title bars are 28 high, main and
		/// command bars 36. cImgHeight also fixes where the docking lines fall in DrawMainBarImage
		/// and DrawTitleBarImage, so changing it moves those lines.
		/// </summary>
		private const int cImgWidth = 50;
		private const int cImgHeight = 28;
		private const int cMainImgHeight = 36;
		/// <summary>
		/// object used to access the bitmap and color definitions from the internal 
		/// BlueOcean schema. these can be used by all other schema as default values
		/// and in cases of errors.
		/// </summary>
		private static ResourceManager rmBlueOcean;
		//the name of the currently loaded color scheme
		private static string sColorSchemeName = "";
		/// <summary>
		/// True only when the ExtendedDesign string is exactly true. UseExtendedDesign exposes it.
		/// </summary>
		private static bool m_bExtendedDesign = false;
		/// <summary>
		/// Tab colours are made opaque by rebuilding them from R, G and B alone. The static
		/// constructor does this for the selected, unselected and space colours, and
		/// LoadControlsColors also does it for the two forecolours. Until a scheme is loaded or
		/// reset, the forecolours keep whatever alpha the BlueOcean string gives them.
		/// </summary>
		private static Color m_colorTabSelected;
		private static Color m_colorTabUnselected;
		private static Color m_colorTabForecolorActive;
		private static Color m_colorTabForecolorInactive;
		private static Color m_colorTabBoxFormForecolor;
		/// <summary>
		/// Not read from a key of its own: it comes from TitleBarBackLinesUneven, the same key as
		/// the main bar's uneven stripe colour.
		/// </summary>
		private static Color m_colorTabSpace;

		/// <summary>
		/// Indexed as [bar type, state, gradient end], with each dimension sized by the number of
		/// values in its enum. The (int) casts used for indexing need each enum's values to run
		/// from 0 to count-1. The array is created once and later loads only overwrite its cells,
		/// so a reference obtained through ButtonVerticalBorderColor sees every later scheme.
		/// </summary>
		private static Color[,,] m_colorButtonVerticalBorder = new Color[Enum.GetValues(typeof(ButtonBackgroundTypes)).Length, Enum.GetValues(typeof(ButtonGraphStates)).Length, Enum.GetValues(typeof(GradientRanges)).Length];
		/// <summary>
		/// Same shape as the border table. Its Menu row is copied from the menu colours rather than
		/// read from keys, with equal First and Last entries.
		/// </summary>
		private static Color[,,] m_colorButtonBackground = new Color[Enum.GetValues(typeof(ButtonBackgroundTypes)).Length, Enum.GetValues(typeof(ButtonGraphStates)).Length, Enum.GetValues(typeof(GradientRanges)).Length];

		/// <summary>
		/// m_colorBtnMainBarForeColor and its disabled twin fall back to the general button
		/// forecolours when the main-bar key is missing from a scheme's resources.
		/// </summary>
		private static Color m_colorBtnForeColor;
		private static Color m_colorBtnForeColorDisabled;
		private static Color m_colorBtnMainBarForeColor;
		private static Color m_colorBtnMainBarForeColorDisabled;
		private static Color m_colorBtnPermPressedFrame;
		private static Color m_colorBtnPermPressedMouseOverFrame;

		private static Color m_colorTitleForeColorActive;
		private static Color m_colorTitleForeColorInactive;

		/// <summary>
		/// Set by LoadImages, from a file in the images folder or from a bitmap resource. Any of
		/// them stays null when neither source exists. When imageBackground is non-null, the main
		/// bar and title bar bitmaps draw it instead of stripes.
		/// </summary>
		private static System.Drawing.Image imageSplash = null;
		private static System.Drawing.Image imageAbout = null;
		private static System.Drawing.Image imageLogo = null;
		private static System.Drawing.Image imageBackground = null;
		private static System.Drawing.Image imagePlus = null;
		private static System.Drawing.Image imageMinus = null;

		private static Color m_colorSymbolForecolor;
		private static Color m_colorSplashForecolor;
		private static Color m_colorCommandBarForeColor;
		private static Color m_colorForeColorActive;
		private static Color m_colorForeColorInactive;
		private static Color m_colorBackColorActive;
		private static Color m_colorBackColorInactive;

		/// <summary>
		/// Static field initializers run before the static constructor body. This one therefore
		/// first darkens a BackColorActive that has not been loaded yet. InitInternalResources
		/// assigns both tab fields again once BackColorActive has been read.
		/// </summary>
		private static Color m_TabSelectedColor = System.Windows.Forms.ControlPaint.Dark(m_colorBackColorActive);
		private static Color m_TabUnselectedColor = Color.RoyalBlue;

		private static Color m_colorMenuBackColor;
		private static Color m_colorMenuMouseOver;
		private static Color m_colorMenuPermPressed;
		private static Color m_colorMenuPermPressedMouseOver;
		private static Color m_colorMenuForeColorDisabled;
		private static Color m_colorMenuForeColorEnabled;

		/// <summary>
		/// Allocated once in the static constructor at fixed sizes and afterwards only repainted in
		/// place by DrawBackgroundImages. Image references handed out by the properties therefore
		/// stay valid and show the current scheme after each load.
		/// </summary>
		private static Bitmap m_bmpMainBarImageActive;
		private static Bitmap m_bmpMainBarImageInactive;
		private static Bitmap m_bmpTitleBarImageDockedActive;
		private static Bitmap m_bmpTitleBarImageDockedInactive;
		private static Bitmap m_bmpTitleBarImageFreeActive;
		private static Bitmap m_bmpTitleBarImageFreeInactive;
		private static Bitmap m_bmpCommandBarImageActive;
		private static Bitmap m_bmpCommandBarImageInactive;

		/// <summary>
		/// Backing delegate for Changed. The accessors update it without locks. It is invoked after
		/// a fully successful Load or LoadXml and at the end of every Reset.
		/// </summary>
		private static OptiClientSchemaEventHandler m_changed;

		/// <summary>
		/// Stripe colours for the bar bitmaps and the public Draw*Background methods; even and
		/// uneven colours alternate line by line. Active title bars reuse the main bar Even and
		/// Uneven pair; only the inactive title bar pair has fields of its own.
		/// </summary>
		private static Color m_ColorMainBarBackLinesEven;
		private static Color m_ColorMainBarBackLinesUneven;
		private static Color m_ColorMainBarBackDockingLine;
		private static Color m_ColorMainBarBackFinishingLine;

		private static Color m_ColorTitleBarBackLinesEvenInactive;
		private static Color m_ColorTitleBarBackLinesUnevenInactive;

		private static Color m_ColorCommandBarBackLinesEven;
		private static Color m_ColorCommandBarBackLinesUneven;
		private static Color m_ColorCommandBarBackLinesEvenInactive;
		private static Color m_ColorCommandBarBackLinesUnevenInactive;

		/// <summary>
		/// Unlike the other colours, these are never taken from an XML scheme. LoadControlsColors
		/// reads them from the scheme assembly or from BlueOcean.
		/// </summary>
		private static Color m_ColorItemBackground;
		private static Color m_ColorItemTopBorder;
		private static Color m_ColorItemBottomBorder;
		private static Color m_ColorSelectedItemBack;

		private static Color m_ColorHeaderBackground;
		private static Color m_ColorHeaderTopBorder;
		private static Color m_ColorHeaderLeftBorder;
		private static Color m_ColorHeaderBottomBorder;

		/// <summary>
		/// Event raised as soon as a new color scheme is loaded and thus changed.
		/// </summary>
		public static event OptiClientSchemaEventHandler Changed
		{
			// Lock-free subscribe. It snapshots m_changed, builds the combined delegate and
			// publishes it only if no other thread replaced m_changed in the meantime. Otherwise
			// CompareExchange returns a different value and the loop retries from the newer
			// delegate. Delegates are immutable, so an invocation already under way keeps the list
			// it started with.
			add
			{
				OptiClientSchemaEventHandler current, updated;
				do
				{
					current = m_changed;
					updated = (OptiClientSchemaEventHandler)System.Delegate.Combine(current, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref m_changed, updated, current) != current);
			}
			// Same retry loop for unsubscribing. Delegate.Remove takes off the last occurrence of
			// value. If value was never added it returns the list unchanged, and the exchange then
			// succeeds on the first pass.
			remove
			{
				OptiClientSchemaEventHandler current, updated;
				do
				{
					current = m_changed;
					updated = (OptiClientSchemaEventHandler)System.Delegate.Remove(current, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref m_changed, updated, current) != current);
			}
		}

		/// <summary>
		/// Initializes the internal stuff, such as resources. These are mainly 
		/// color and bitmaps, which are not to be exposed via the class interface.
		/// These resources are used in the cases where values cannot be obtained
		/// from the loaded schemes, or can be used by all schemes as default values.
		/// </summary>
		private static void InitInternalResources()
		{
			// Finds the embedded BlueOcean resource by scanning this assembly's manifest names;
			// the first name containing ColorScheme.BlueOcean wins. ResourceManager needs the base
			// name, so Replace strips .resources: A.ColorScheme.BlueOcean.resources becomes
			// A.ColorScheme.BlueOcean.
			Assembly exeAssembly = Assembly.GetExecutingAssembly();
			string[] resNames = exeAssembly.GetManifestResourceNames();
			string sResName = "";
			foreach (string resName in resNames)
			{
				if (resName.IndexOf("ColorScheme.BlueOcean") >= 0)
				{
					sResName = resName.Replace(".resources", "");
					break;
				}
			}

			// rmBlueOcean is the last link of every fallback chain in this class, so it must be
			// set before any loader or Init method runs. EasyComColor is initialised right after
			// from the same resources.
			rmBlueOcean = new ResourceManager(sResName, Assembly.GetExecutingAssembly());
			// initialize easy.Com-Theme 
			EasyComColor.InitInternalResources(rmBlueOcean);

			// extended design flag
			m_bExtendedDesign = rmBlueOcean.GetString("ExtendedDesign") == "true";

			// page control
			m_colorTabSelected = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TabSelected"));
			m_colorTabUnselected = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TabUnselected"));
			m_colorTabForecolorActive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TabForecolorActive"));
			m_colorTabForecolorInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TabForeColorInactive"));
			m_colorTabSpace = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleBarBackLinesUneven"));
			m_colorTabBoxFormForecolor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TabBoxFormForecolor"));

			// button colors
			m_colorBtnForeColor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ButtonForeColorEnabled"));
			m_colorBtnForeColorDisabled = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ButtonForeColorDisabled"));
			m_colorBtnPermPressedFrame = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("BtnColorFramePermPressed"));
			m_colorBtnPermPressedMouseOverFrame = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("BtnColorFramePermPressedMouseOver"));

			// GetString returns null when a key is missing. In that case the main-bar button
			// forecolours fall back to the general button forecolours, which is why those are
			// assigned first, just above.
			if (rmBlueOcean.GetString("ButtonMainBarForeColorEnabled") == null)
				m_colorBtnMainBarForeColor = m_colorBtnForeColor;
			else
				m_colorBtnMainBarForeColor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ButtonMainBarForeColorEnabled"));

			if (rmBlueOcean.GetString("ButtonMainBarForeColorDisabled") == null)
				m_colorBtnMainBarForeColorDisabled = m_colorBtnForeColorDisabled;
			else
				m_colorBtnMainBarForeColorDisabled = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ButtonMainBarForeColorDisabled"));

			// title colors
			m_colorTitleForeColorActive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleForecolorActive"));
			m_colorTitleForeColorInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleForecolorInactive"));

			// symbol fore color
			m_colorSymbolForecolor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("SymbolForeColor"), Color.White);

			// command bar fore color
			m_colorCommandBarForeColor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("CommandBarForeColor"), Color.White);

			m_colorForeColorActive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ForeColorActive"));
			m_colorForeColorInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ForeColorInactive"));
			// ForeColorActive is read on the line above because it is passed as the second
			// argument for the splash colour.
			m_colorSplashForecolor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("SplashForeColor"), m_colorForeColorActive);

			m_colorBackColorActive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("BackColorActive"));
			m_colorBackColorInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("BackColorInactive"));

			// Derived rather than read. The selected tab colour is ControlPaint.Dark of the
			// BackColorActive just loaded, and the unselected colour is fixed. Load, LoadXml and
			// Reset do not assign either field again.
			m_TabSelectedColor = ControlPaint.Dark(m_colorBackColorActive);
			m_TabUnselectedColor = Color.RoyalBlue;

			// menu colors
			m_colorMenuBackColor = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MenuBG"));
			// Must be loaded before InitButtonBackgroundColor, which copies these menu colours
			// into the Menu row of the button background table.
			m_colorMenuMouseOver = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MenuBGMouseOver"));
			m_colorMenuPermPressed = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MenuBGPermPressed"));
			m_colorMenuPermPressedMouseOver = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MenuBGPermPressedMouseOver"));
			m_colorMenuForeColorDisabled = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MenuForeColorDisabled"));
			m_colorMenuForeColorEnabled = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MenuForeColorEnabled"));

			// background image colors
			m_ColorMainBarBackLinesEven = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleBarBackLinesEven"));
			// The main bar stripe colours come from the TitleBarBackLines keys; no
			// MainBarBackLines keys exist.
			m_ColorMainBarBackLinesUneven = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleBarBackLinesUneven"));
			m_ColorMainBarBackDockingLine = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MainBarBackDockingLine"));
			m_ColorMainBarBackFinishingLine = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("MainBarBackFinishingLine"));
			m_ColorTitleBarBackLinesEvenInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleBarBackLinesEvenInactive"));
			m_ColorTitleBarBackLinesUnevenInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("TitleBarBackLinesUnevenInactive"));
			m_ColorCommandBarBackLinesEven = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("CommandBarBackLinesEven"));
			m_ColorCommandBarBackLinesUneven = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("CommandBarBackLinesUneven"));
			m_ColorCommandBarBackLinesEvenInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("CommandBarBackLinesEvenInactive"));
			m_ColorCommandBarBackLinesUnevenInactive = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("CommandBarBackLinesUnevenInactive"));

			// listview color
			m_ColorItemBackground = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewItemBackground"));
			// Only this method and LoadControlsColors assign the list view item and header
			// colours.
			m_ColorItemTopBorder = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewItemTopBorder"));
			m_ColorItemBottomBorder = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewItemBottomBorder"));
			m_ColorSelectedItemBack = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewSelectedItemBack"));

			m_ColorHeaderBackground = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewHeaderBackground"));
			m_ColorHeaderTopBorder = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewHeaderTopBorder"));
			m_ColorHeaderLeftBorder = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewHeaderLeftBorder"));
			m_ColorHeaderBottomBorder = ColorUtilities.RealColorFromString(rmBlueOcean.GetString("ListViewHeaderBottomBorder"));
		}

		/// <summary>
		/// Static initializer for the class. 
		/// Initializes the default colors, the button color tables and the background images.
		/// </summary>
		static OptiClientSchema()
		{
			// Each public entry point writes an (E) message on entry and an (L) message on
			// leaving, and only when Trace.Active is true.
			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("OptiClientSchema (E)", OptiClientSchema.Category);

			// Must come first, because every step below reads rmBlueOcean or the colours it sets.
			InitInternalResources();

			// Rebuilds three tab colours from R, G and B only, which sets alpha to 255; a colour
			// with alpha 128 comes out fully opaque with the same RGB. The two tab forecolours are
			// not rebuilt here.
			m_colorTabSelected = Color.FromArgb(m_colorTabSelected.R, m_colorTabSelected.G, m_colorTabSelected.B);
			m_colorTabUnselected = Color.FromArgb(m_colorTabUnselected.R, m_colorTabUnselected.G, m_colorTabUnselected.B);
			m_colorTabSpace = Color.FromArgb(m_colorTabSpace.R, m_colorTabSpace.G, m_colorTabSpace.B);

			// initialize button border colors
			InitButtonVerticalBorderColor(null, null);

			// initialize button background colors
			InitButtonBackgroundColor(null, null);

			// draw main and sub background images
			m_bmpMainBarImageActive = new Bitmap(cImgWidth, cMainImgHeight);
			// Main and command bar bitmaps are 50x36 and title bar bitmaps 50x28. They must exist
			// before DrawBackgroundImages paints into them, and they are never replaced
			// afterwards.
			m_bmpMainBarImageInactive = new Bitmap(cImgWidth, cMainImgHeight);
			m_bmpTitleBarImageDockedActive = new Bitmap(cImgWidth, cImgHeight);
			m_bmpTitleBarImageDockedInactive = new Bitmap(cImgWidth, cImgHeight);
			m_bmpTitleBarImageFreeActive = new Bitmap(cImgWidth, cImgHeight);
			m_bmpTitleBarImageFreeInactive = new Bitmap(cImgWidth, cImgHeight);
			m_bmpCommandBarImageActive = new Bitmap(cImgWidth, cMainImgHeight);
			m_bmpCommandBarImageInactive = new Bitmap(cImgWidth, cMainImgHeight);
			// Drawn with an empty style, so command bars get stripes. This also runs before
			// InitializeImages, while imageBackground is still null, so every bar is striped in
			// the BlueOcean colours.
			DrawBackgroundImages(String.Empty);

			//code to generate image from resources
			InitializeImages();

			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("OptiClientSchema (L)", OptiClientSchema.Category);
		}

		//code to generate image from resources
		private static void InitializeImages()
		{
			// Loads the forms assembly from SysApp.AppPath by file and reads the BlueOcean bitmaps
			// from it. Any exception is only traced, so a failure leaves whatever images had been
			// set before it.
			try
			{
				Assembly oAssembly = System.Reflection.Assembly.LoadFrom(Path.Combine(SysApp.AppPath, "Siemens.OptiClient.Forms.dll"));
				ResourceManager oRM = new ResourceManager("Siemens.OptiClient.Forms.Bitmaps.BlueOcean", oAssembly);
				// LoadImages first looks for BlueOcean.* files in the images folder and uses this
				// resource set only for images not found there.
				LoadImages("BlueOcean", ref oRM);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while generating splash bitmaps. message={0}", e.Message), OptiClientSchema.Category);
			}
		}

		/// <summary>
		/// Fills the vertical border gradient table for MainBar, CommandBar and Normal buttons, two
		/// ends per state. Each key comes from rmColorScheme when it is given, otherwise from
		/// xmlColorScheme, otherwise from BlueOcean; the static constructor passes (null, null) to
		/// load BlueOcean alone. This method writes no PermPressedMouseOver cells and no Menu row,
		/// so those keep their earlier contents.
		/// </summary>
		private static void InitButtonVerticalBorderColor(ResourceManager rmColorScheme, XmlColorSchemeDataSet xmlColorScheme)
		{
			// vertical button mapping of colors
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordActiveFirst") : rmBlueOcean.GetString("BtnColorMainBarVertBordActiveFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordPermPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordPermPressedFirst") : rmBlueOcean.GetString("BtnColorMainBarVertBordPermPressedFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordTempPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordTempPressedFirst") : rmBlueOcean.GetString("BtnColorMainBarVertBordTempPressedFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordDisabledFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordDisabledFirst") : rmBlueOcean.GetString("BtnColorMainBarVertBordDisabledFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordMouseOverFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordMouseOverFirst") : rmBlueOcean.GetString("BtnColorMainBarVertBordMouseOverFirst")));
			// Focused has no keys of its own and repeats the Active key.
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordActiveFirst") : rmBlueOcean.GetString("BtnColorMainBarVertBordActiveFirst")));

			// Last is the other end of the gradient; First and Last together give one state's two
			// colours.
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordActiveLast") : rmBlueOcean.GetString("BtnColorMainBarVertBordActiveLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordPermPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordPermPressedLast") : rmBlueOcean.GetString("BtnColorMainBarVertBordPermPressedLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordTempPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordTempPressedLast") : rmBlueOcean.GetString("BtnColorMainBarVertBordTempPressedLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordDisabledLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordDisabledLast") : rmBlueOcean.GetString("BtnColorMainBarVertBordDisabledLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordMouseOverLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordMouseOverLast") : rmBlueOcean.GetString("BtnColorMainBarVertBordMouseOverLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarVertBordActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarVertBordActiveLast") : rmBlueOcean.GetString("BtnColorMainBarVertBordActiveLast")));

			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordActiveFirst") : rmBlueOcean.GetString("BtnColorCommandBarVertBordActiveFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordPermPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordPermPressedFirst") : rmBlueOcean.GetString("BtnColorCommandBarVertBordPermPressedFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordTempPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordTempPressedFirst") : rmBlueOcean.GetString("BtnColorCommandBarVertBordTempPressedFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordDisabledFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordDisabledFirst") : rmBlueOcean.GetString("BtnColorCommandBarVertBordDisabledFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordMouseOverFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordMouseOverFirst") : rmBlueOcean.GetString("BtnColorCommandBarVertBordMouseOverFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordActiveFirst") : rmBlueOcean.GetString("BtnColorCommandBarVertBordActiveFirst")));

			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordActiveLast") : rmBlueOcean.GetString("BtnColorCommandBarVertBordActiveLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordPermPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordPermPressedLast") : rmBlueOcean.GetString("BtnColorCommandBarVertBordPermPressedLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordTempPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordTempPressedLast") : rmBlueOcean.GetString("BtnColorCommandBarVertBordTempPressedLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordDisabledLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordDisabledLast") : rmBlueOcean.GetString("BtnColorCommandBarVertBordDisabledLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordMouseOverLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordMouseOverLast") : rmBlueOcean.GetString("BtnColorCommandBarVertBordMouseOverLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarVertBordActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarVertBordActiveLast") : rmBlueOcean.GetString("BtnColorCommandBarVertBordActiveLast")));



			// Normal buttons follow the same key pattern, with Normal as the bar type.
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordActiveFirst") : rmBlueOcean.GetString("BtnColorNormalVertBordActiveFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordPermPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordPermPressedFirst") : rmBlueOcean.GetString("BtnColorNormalVertBordPermPressedFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordTempPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordTempPressedFirst") : rmBlueOcean.GetString("BtnColorNormalVertBordTempPressedFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordDisabledFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordDisabledFirst") : rmBlueOcean.GetString("BtnColorNormalVertBordDisabledFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordMouseOverFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordMouseOverFirst") : rmBlueOcean.GetString("BtnColorNormalVertBordMouseOverFirst")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordActiveFirst") : rmBlueOcean.GetString("BtnColorNormalVertBordActiveFirst")));

			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordActiveLast") : rmBlueOcean.GetString("BtnColorNormalVertBordActiveLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordPermPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordPermPressedLast") : rmBlueOcean.GetString("BtnColorNormalVertBordPermPressedLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordTempPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordTempPressedLast") : rmBlueOcean.GetString("BtnColorNormalVertBordTempPressedLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordDisabledLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordDisabledLast") : rmBlueOcean.GetString("BtnColorNormalVertBordDisabledLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordMouseOverLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordMouseOverLast") : rmBlueOcean.GetString("BtnColorNormalVertBordMouseOverLast")));
			m_colorButtonVerticalBorder[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalVertBordActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalVertBordActiveLast") : rmBlueOcean.GetString("BtnColorNormalVertBordActiveLast")));
		}

		/// <summary>
		/// Fills the button background table the same way as the border table, and also fills
		/// PermPressedMouseOver. The Menu row is copied from the menu properties, so
		/// LoadControlsColors, or InitInternalResources at start-up, must already have set the menu
		/// colours. Called before that, it would copy the previous scheme's menu colours.
		/// </summary>
		private static void InitButtonBackgroundColor(ResourceManager rmColorScheme, XmlColorSchemeDataSet xmlColorScheme)
		{
			// background button mapping of colors
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrActiveFirst") : rmBlueOcean.GetString("BtnColorMainBarBackgrActiveFirst")));
			// PermPressedMouseOver keys follow another pattern: BtnColor + bar type +
			// PermPressedMouseOverBGFirstColor or BGLastColor, not Backgr + state + First or Last.
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarPermPressedMouseOverBGFirstColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarPermPressedMouseOverBGFirstColor") : rmBlueOcean.GetString("BtnColorMainBarPermPressedMouseOverBGFirstColor")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrPermPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrPermPressedFirst") : rmBlueOcean.GetString("BtnColorMainBarBackgrPermPressedFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrTempPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrTempPressedFirst") : rmBlueOcean.GetString("BtnColorMainBarBackgrTempPressedFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrDisabledFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrDisabledFirst") : rmBlueOcean.GetString("BtnColorMainBarBackgrDisabledFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrMouseOverFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrMouseOverFirst") : rmBlueOcean.GetString("BtnColorMainBarBackgrMouseOverFirst")));
			// Focused again reuses the Active keys.
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrActiveFirst") : rmBlueOcean.GetString("BtnColorMainBarBackgrActiveFirst")));

			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrActiveLast") : rmBlueOcean.GetString("BtnColorMainBarBackgrActiveLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrPermPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrPermPressedLast") : rmBlueOcean.GetString("BtnColorMainBarBackgrPermPressedLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarPermPressedMouseOverBGLastColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarPermPressedMouseOverBGLastColor") : rmBlueOcean.GetString("BtnColorMainBarPermPressedMouseOverBGLastColor")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrTempPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrTempPressedLast") : rmBlueOcean.GetString("BtnColorMainBarBackgrTempPressedLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrDisabledLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrDisabledLast") : rmBlueOcean.GetString("BtnColorMainBarBackgrDisabledLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrMouseOverLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrMouseOverLast") : rmBlueOcean.GetString("BtnColorMainBarBackgrMouseOverLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.MainBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorMainBarBackgrActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorMainBarBackgrActiveLast") : rmBlueOcean.GetString("BtnColorMainBarBackgrActiveLast")));

			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrActiveFirst") : rmBlueOcean.GetString("BtnColorCommandBarBackgrActiveFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrPermPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrPermPressedFirst") : rmBlueOcean.GetString("BtnColorCommandBarBackgrPermPressedFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarPermPressedMouseOverBGFirstColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarPermPressedMouseOverBGFirstColor") : rmBlueOcean.GetString("BtnColorCommandBarPermPressedMouseOverBGFirstColor")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrTempPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrTempPressedFirst") : rmBlueOcean.GetString("BtnColorCommandBarBackgrTempPressedFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrDisabledFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrDisabledFirst") : rmBlueOcean.GetString("BtnColorCommandBarBackgrDisabledFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrMouseOverFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrMouseOverFirst") : rmBlueOcean.GetString("BtnColorCommandBarBackgrMouseOverFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrActiveFirst") : rmBlueOcean.GetString("BtnColorCommandBarBackgrActiveFirst")));

			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrActiveLast") : rmBlueOcean.GetString("BtnColorCommandBarBackgrActiveLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrPermPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrPermPressedLast") : rmBlueOcean.GetString("BtnColorCommandBarBackgrPermPressedLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarPermPressedMouseOverBGLastColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarPermPressedMouseOverBGLastColor") : rmBlueOcean.GetString("BtnColorCommandBarPermPressedMouseOverBGLastColor")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrTempPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrTempPressedLast") : rmBlueOcean.GetString("BtnColorCommandBarBackgrTempPressedLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrDisabledLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrDisabledLast") : rmBlueOcean.GetString("BtnColorCommandBarBackgrDisabledLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrMouseOverLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrMouseOverLast") : rmBlueOcean.GetString("BtnColorCommandBarBackgrMouseOverLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.CommandBar, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorCommandBarBackgrActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorCommandBarBackgrActiveLast") : rmBlueOcean.GetString("BtnColorCommandBarBackgrActiveLast")));


			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrActiveFirst") : rmBlueOcean.GetString("BtnColorNormalBackgrActiveFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrPermPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrPermPressedFirst") : rmBlueOcean.GetString("BtnColorNormalBackgrPermPressedFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalPermPressedMouseOverBGFirstColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalPermPressedMouseOverBGFirstColor") : rmBlueOcean.GetString("BtnColorNormalPermPressedMouseOverBGFirstColor")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrTempPressedFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrTempPressedFirst") : rmBlueOcean.GetString("BtnColorNormalBackgrTempPressedFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrDisabledFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrDisabledFirst") : rmBlueOcean.GetString("BtnColorNormalBackgrDisabledFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrMouseOverFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrMouseOverFirst") : rmBlueOcean.GetString("BtnColorNormalBackgrMouseOverFirst")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrActiveFirst") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrActiveFirst") : rmBlueOcean.GetString("BtnColorNormalBackgrActiveFirst")));

			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrActiveLast") : rmBlueOcean.GetString("BtnColorNormalBackgrActiveLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrPermPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrPermPressedLast") : rmBlueOcean.GetString("BtnColorNormalBackgrPermPressedLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalPermPressedMouseOverBGLastColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalPermPressedMouseOverBGLastColor") : rmBlueOcean.GetString("BtnColorNormalPermPressedMouseOverBGLastColor")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrTempPressedLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrTempPressedLast") : rmBlueOcean.GetString("BtnColorNormalBackgrTempPressedLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrDisabledLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrDisabledLast") : rmBlueOcean.GetString("BtnColorNormalBackgrDisabledLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrMouseOverLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrMouseOverLast") : rmBlueOcean.GetString("BtnColorNormalBackgrMouseOverLast")));
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Normal, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorNormalBackgrActiveLast") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorNormalBackgrActiveLast") : rmBlueOcean.GetString("BtnColorNormalBackgrActiveLast")));


			// Menu entries are flat: First and Last get the same colour, so a gradient between
			// them fills solidly. TempPressed uses the mouse-over colour, Disabled the normal back
			// colour, and Focused the perm-pressed mouse-over colour.
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.Active, (int)GradientRanges.First] = MenuItemBackColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.Active, (int)GradientRanges.Last] = MenuItemBackColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.First] = MenuItemPermPressedColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.PermPressed, (int)GradientRanges.Last] = MenuItemPermPressedColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.First] = MenuItemPermPressedMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.PermPressedMouseOver, (int)GradientRanges.Last] = MenuItemPermPressedMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.First] = MenuItemMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.TempPressed, (int)GradientRanges.Last] = MenuItemMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.Disabled, (int)GradientRanges.First] = MenuItemBackColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.Disabled, (int)GradientRanges.Last] = MenuItemBackColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.First] = MenuItemMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.MouseOver, (int)GradientRanges.Last] = MenuItemMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.Focused, (int)GradientRanges.First] = MenuItemPermPressedMouseOverColor;
			m_colorButtonBackground[(int)ButtonBackgroundTypes.Menu, (int)ButtonGraphStates.Focused, (int)GradientRanges.Last] = MenuItemPermPressedMouseOverColor;
		}
		/// <summary>
		/// Repaints all eight cached bar bitmaps in place from the current colours and
		/// imageBackground. It must therefore follow the colour loaders, and also LoadImages if a
		/// scheme's background image is to appear. sCommandBarStyle affects only the two command
		/// bar bitmaps.
		/// </summary>
		private static void DrawBackgroundImages(string sCommandBarStyle)
		{
			// The Draw methods take the bitmaps by ref but never reassign them; they paint into
			// the existing objects.
			DrawMainBarImage(ref m_bmpMainBarImageActive, true);
			DrawMainBarImage(ref m_bmpMainBarImageInactive, false);
			DrawCommandBarImage(ref m_bmpCommandBarImageActive, true, sCommandBarStyle);
			DrawCommandBarImage(ref m_bmpCommandBarImageInactive, false, sCommandBarStyle);
			DrawTitleBarImage(ref m_bmpTitleBarImageDockedActive, true, true);
			DrawTitleBarImage(ref m_bmpTitleBarImageDockedInactive, false, true);
			DrawTitleBarImage(ref m_bmpTitleBarImageFreeActive, true, false);
			DrawTitleBarImage(ref m_bmpTitleBarImageFreeInactive, false, false);
		}

		/// <summary>
		/// Resets the color scheme to the default schema, namely BlueOcean.
		/// </summary>
		public static void Reset()
		{
			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("Reset (E)", OptiClientSchema.Category);

			// The colour fields, the six images and the cached bar bitmaps are reloaded here, the
			// bars as the static constructor draws them. Changed is raised whether or not this
			// block completes, so after an exception subscribers may see a mix of earlier and
			// BlueOcean colours.
			try
			{
				// With both sources null, every chain in the loaders falls through to rmBlueOcean.
				// Unlike the static constructor, InitializeImages runs before DrawBackgroundImages
				// here, so a BlueOcean background image, if one loads, replaces the stripes.
				ResourceManager rmColorScheme = null;
				XmlColorSchemeDataSet xmlColorScheme = null;
				// LoadControlsColors comes first because InitButtonBackgroundColor copies the menu
				// colours it sets.
				LoadControlsColors(ref rmColorScheme, ref xmlColorScheme);
				InitButtonBackgroundColor(rmColorScheme, xmlColorScheme);
				InitButtonVerticalBorderColor(rmColorScheme, xmlColorScheme);
				LoadButtonColors(ref rmColorScheme, ref xmlColorScheme);
				LoadBackImageColors(ref rmColorScheme, ref xmlColorScheme);
				EasyComColor.LoadColors(ref rmColorScheme, ref xmlColorScheme, ref rmBlueOcean);
				InitializeImages();
				// An empty style makes the command bars striped, whatever CommandBarStyle the
				// BlueOcean resources hold; Reset never reads that key.
				DrawBackgroundImages(String.Empty);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while loading resources. message={0}", e.Message), OptiClientSchema.Category);
			}

			// notify subscribers of this event that the subschema has changed
			if (m_changed != null)
				m_changed(new EventArgs());

			// Set after Changed is raised, as Load and LoadXml do.
			sColorSchemeName = "";

			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("Reset (L)", OptiClientSchema.Category);
		}

		/// <summary>
		/// Loads the color scheme definition file with the given name.
		/// </summary>
		/// <param name="sXmlColorScheme">the name of the color scheme</param>
		public static bool LoadXml(string sXmlColorScheme)
		{
			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("LoadXml (E)", OptiClientSchema.Category);

			// rmColorScheme stays null throughout, so the chains below read the XML data set and
			// never reach BlueOcean. The exception is the list view colours, which
			// LoadControlsColors takes from BlueOcean instead.
			ResourceManager rmColorScheme = null;
			XmlColorSchemeDataSet xmlColorScheme;
			try
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine("Loading 'ColorScheme." + sXmlColorScheme + ".xml'", OptiClientSchema.Category);
				// The name is wrapped as ColorScheme.<name>.xml, so Dark becomes
				// ColorScheme.Dark.xml; how that relative name is resolved is up to
				// XmlColorSchemeDataSet.LoadXml. A failure here returns false before any static
				// field has changed.
				xmlColorScheme = new XmlColorSchemeDataSet();
				xmlColorScheme.LoadXml(COLORSCHEME_XML_PATTERN_PREFIX + sXmlColorScheme + COLORSCHEME_XML_PATTERN_SUFFIX);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while loading xml file. message={0}", e.Message), OptiClientSchema.Category);
				return false;
			}

			// load colors for controls
			try
			{
				// If a step throws, colours written by earlier steps stay in place, Changed is not
				// raised and the name is not updated. The class can then hold a mix of old and new
				// colours.
				LoadControlsColors(ref rmColorScheme, ref xmlColorScheme);
				InitButtonBackgroundColor(rmColorScheme, xmlColorScheme);
				InitButtonVerticalBorderColor(rmColorScheme, xmlColorScheme);
				LoadButtonColors(ref rmColorScheme, ref xmlColorScheme);
				LoadBackImageColors(ref rmColorScheme, ref xmlColorScheme);
				EasyComColor.LoadColors(ref rmColorScheme, ref xmlColorScheme, ref rmBlueOcean);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while reading xml colors. message={0}", e.Message), OptiClientSchema.Category);
				return false;
			}


			// draw background images
			string sStyle;
			try
			{
				// rmColorScheme is null here, so the style comes from the XML CommandBarStyle
				// entry. LoadXml never calls LoadImages, so the bars are drawn with whatever
				// imageBackground start-up, Reset or the last Load left behind.
				sStyle = rmColorScheme != null ? rmColorScheme.GetString("CommandBarStyle") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarStyle") : rmBlueOcean.GetString("CommandBarStyle"));
				DrawBackgroundImages(sStyle);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while generating images. message={0}", e.Message), OptiClientSchema.Category);
				// A failure while drawing can leave some bitmaps repainted in the new colours and
				// others not, while ColorSchemeName still holds the old name.
				return false;
			}

			// notify subscribers of this event that the subschema has changed
			if (m_changed != null)
				m_changed(new EventArgs());

			// Set only after Changed has run, so handlers that read ColorSchemeName or call
			// LoadImage still see the previous name.
			sColorSchemeName = sXmlColorScheme;

			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("LoadXml (L)", OptiClientSchema.Category);
			return true;
		}

		/// <summary>
		///		Loads a specific image using the naming convention (primary color scheme name + image name)
		/// </summary>
		public static Image LoadImage(string sImageName)
		{
			// Looks in SysApp.AppPath\images, first for <scheme>.<name> and then for the bare
			// name: scheme Dark and name Help try Dark.Help, then Help. Before any successful
			// load, or after Reset, ColorSchemeName is empty, so the first try is .Help. Only a
			// null result from ImageUtilities.LoadImage moves on to the second try.
			string sImageFolder = Path.Combine(SysApp.AppPath, "images");
			string sFileName = ColorSchemeName + "." + sImageName;

			Image imageCandidate = ImageUtilities.LoadImage(sImageFolder, sFileName);
			if (imageCandidate != null)
				return imageCandidate;

			return ImageUtilities.LoadImage(sImageFolder, sImageName);
		}

		/// <summary>
		/// Loads the color scheme with the given name.
		/// </summary>
		/// <param name="schemaName">the name of the color scheme</param>
		public static bool Load(string schemaName)
		{
			// Uses SysApp.AppPath as the folder holding the scheme assembly.
			string sPath = SysApp.AppPath;

			return Load(sPath, schemaName);
		}

		/// <summary>
		/// Loads the color scheme with the given name.
		/// </summary>
		/// <param name="sPath">the folder containing the color scheme assembly</param>
		/// <param name="schemaName">the name of the color scheme</param>
		public static bool Load(string sPath, string schemaName)
		{
			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("Load (E)", OptiClientSchema.Category);

			Assembly aColorScheme;
			string sCommandBarStyle = "";

			// load the assembly containing the new color scheme
			try
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine("Loading '" + schemaName + "' at '" + sPath + "'", OptiClientSchema.Category);

				// Loads the file in sPath named prefix + schemaName + .dll. A missing or
				// unloadable file ends here with false, and no state has changed.
				aColorScheme = Assembly.LoadFrom(Path.Combine(sPath, OptiClientSchema.COLORSCHEME_DLL_PATTERN_PREFIX + schemaName + OptiClientSchema.COLORSCHEME_DLL_PATTERN_SUFFIX));
			}
			catch (Exception e1)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while loading assembly. message = {0}", e1.Message), OptiClientSchema.Category);
				return false;
			}



			// load resources for the new color scheme
			try
			{
				// The base name is prefix + name + .ColorScheme. + name. The constructor does not
				// read anything yet; a missing resource set only throws at the first GetString, on
				// the next line, before any field is written, and the catch below turns it into
				// false.
				ResourceManager rmColorScheme = new ResourceManager(OptiClientSchema.COLORSCHEME_DLL_PATTERN_PREFIX + schemaName + ".ColorScheme." + schemaName, aColorScheme);
				XmlColorSchemeDataSet xmlColorScheme = null;
				// rmColorScheme was just created and is not null, so CommandBarStyle always comes
				// from the scheme assembly. A missing key gives null, which DrawCommandBarImage
				// treats as stripes.
				sCommandBarStyle = rmColorScheme != null ? rmColorScheme.GetString("CommandBarStyle") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarStyle") : rmBlueOcean.GetString("CommandBarStyle"));
				// From here on, a step that throws leaves the colours written so far and returns
				// false without raising Changed.
				LoadControlsColors(ref rmColorScheme, ref xmlColorScheme);
				InitButtonBackgroundColor(rmColorScheme, xmlColorScheme);
				InitButtonVerticalBorderColor(rmColorScheme, xmlColorScheme);
				LoadButtonColors(ref rmColorScheme, ref xmlColorScheme);
				LoadBackImageColors(ref rmColorScheme, ref xmlColorScheme);
				EasyComColor.LoadColors(ref rmColorScheme, ref xmlColorScheme, ref rmBlueOcean);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while loading resources. message={0}", e.Message), OptiClientSchema.Category);
				return false;
			}

			// load bitmaps for the new color scheme
			try
			{
				// The bitmap resource base name is prefix + name + .Bitmaps. + name. LoadImages
				// reads it only for images with no file in the images folder, so a missing bitmap
				// resource set fails the load only when some image file is absent.
				ResourceManager rmBitmaps = new ResourceManager(OptiClientSchema.COLORSCHEME_DLL_PATTERN_PREFIX + schemaName + ".Bitmaps." + schemaName, aColorScheme);
				LoadImages(schemaName, ref rmBitmaps);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while generating splash bitmaps. message={0}", e.Message), OptiClientSchema.Category);
				// Reached after all colours have changed but before the bitmaps are repainted. The
				// colour properties then show the new scheme while the bitmaps still show the
				// previous one.
				return false;
			}

			// draw background images
			try
			{
				// Drawn after LoadImages, so a scheme's background image replaces the stripes in
				// the main and title bar bitmaps. The style read earlier chooses gradient or
				// stripes for the command bars.
				DrawBackgroundImages(sCommandBarStyle);
			}
			catch (Exception e)
			{
				if (Trace.Active)
					System.Diagnostics.Trace.WriteLine(string.Format("error while generating images. message={0}", e.Message), OptiClientSchema.Category);
				return false;
			}

			// notify subscribers of this event that the subschema has changed
			if (m_changed != null)
				m_changed(new EventArgs());

			// ColorSchemeName becomes the name passed in, not a path or file name. LoadImage
			// relies on this when it builds image names.
			sColorSchemeName = schemaName;

			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("Load (L)", OptiClientSchema.Category);
			return true;
		}

		/// <summary>
		///		Returns a string array containing the names of all availlable color schemes.
		/// </summary>
		public static string[] GetColorSchemes()
		{
			if (Trace.Active)
				System.Diagnostics.Trace.WriteLine("GetColorSchemes (E)", OptiClientSchema.Category);

			// The folder is the optiClientAppPath registry value with client appended, so a value
			// D gives D\client. When Read returns null or an empty string, the executable's
			// startup folder is used instead.
			string sAppPath = ClientRuntime.Registry.Read("optiClientAppPath", "");
			if (String.IsNullOrEmpty(sAppPath))
			{
				sAppPath = System.Windows.Forms.Application.StartupPath;
			}
			else
			{
				sAppPath = Path.Combine(sAppPath, "client");
			}

			// GetFiles returns full paths matching the DLL pattern in that folder only, without
			// subfolders. An empty folder gives an empty array; a missing folder throws, and this
			// method does not catch it.
			string[] files = Directory.GetFiles(sAppPath, OptiClientSchema.COLORSCHEME_DLL_PATTERN);

			for (int i = 0; i < files.Length; i++)
			{
				// Turns a full path into the scheme name, so <folder>\<prefix>Dark.dll becomes
				// Dark. The prefix is removed only when GetFiles returns the folder exactly as
				// built here, joined by the platform's separator. The second Replace removes every
				// .dll in the string, not only the trailing one.
				files[i] = files[i].Replace(sAppPath + Path.DirectorySeparatorChar + OptiClientSchema.COLORSCHEME_DLL_PATTERN_PREFIX, "");
				files[i] = files[i].Replace(OptiClientSchema.COLORSCHEME_DLL_PATTERN_SUFFIX, "");
			}

			if (Trace.Active)
			{
				System.Diagnostics.Trace.WriteLine("Found " + files.Length.ToString() + " ColorScheme.\n" + files.ToString(), OptiClientSchema.Category);
				System.Diagnostics.Trace.WriteLine("GetColorSchemes (L)", OptiClientSchema.Category);
			}

			return files;
		}

		/// <summary>
		///		Returns a string array containing the names of all 
		///		availlable xml based color schemes.
		/// </summary>
		public static string[] GetXmlColorSchemes()
		{
			// Searches Application.StartupPath for the XML pattern and strips folder, prefix and
			// suffix, so <StartupPath>\ColorScheme.Dark.xml becomes Dark, the name LoadXml
			// expects. Unlike GetColorSchemes, it ignores the registry path.
			string[] files = Directory.GetFiles(Application.StartupPath, COLORSCHEME_XML_PATTERN);

			for (int i = 0; i < files.Length; i++)
			{
				// As in GetColorSchemes, the leading part is removed only when the returned path
				// begins with StartupPath joined by the platform separator.
				files[i] = files[i].Replace(Application.StartupPath + Path.DirectorySeparatorChar + COLORSCHEME_XML_PATTERN_PREFIX, "");
				files[i] = files[i].Replace(COLORSCHEME_XML_PATTERN_SUFFIX, "");
			}

			return files;
		}

		/// <summary>
		/// Reloads the button forecolours and perm-pressed frame colours. A scheme assembly is
		/// asked for ButtonMainBarForeColorEnabled and ButtonMainBarForeColorDisabled. The XML and
		/// BlueOcean branches ask for the general ButtonForeColor keys, so for those sources the
		/// main-bar colours equal the general ones.
		/// </summary>
		private static void LoadButtonColors(ref ResourceManager rmColorScheme, ref XmlColorSchemeDataSet xmlColorScheme)
		{
			m_colorBtnForeColor = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("ButtonForeColorEnabled") : (xmlColorScheme != null ? xmlColorScheme.GetString("ButtonForeColorEnabled") : rmBlueOcean.GetString("ButtonForeColorEnabled")));
			m_colorBtnForeColorDisabled = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("ButtonForeColorDisabled") : (xmlColorScheme != null ? xmlColorScheme.GetString("ButtonForeColorDisabled") : rmBlueOcean.GetString("ButtonForeColorDisabled")));
			string sEnabledForeColor = rmColorScheme != null ? rmColorScheme.GetString("ButtonMainBarForeColorEnabled") : (xmlColorScheme != null ? xmlColorScheme.GetString("ButtonForeColorEnabled") : rmBlueOcean.GetString("ButtonForeColorEnabled"));
			// A null string, which means the key is missing from the scheme's resources, falls
			// back to the general colour set just above. A scheme defining only
			// ButtonForeColorEnabled gets that colour for main-bar buttons too.
			if (sEnabledForeColor == null)
				m_colorBtnMainBarForeColor = m_colorBtnForeColor;
			else
				m_colorBtnMainBarForeColor = ColorUtilities.RealColorFromString(sEnabledForeColor);

			sEnabledForeColor = null;
			// The same fallback for the disabled main-bar colour, reusing the local variable.
			sEnabledForeColor = rmColorScheme != null ? rmColorScheme.GetString("ButtonMainBarForeColorDisabled") : (xmlColorScheme != null ? xmlColorScheme.GetString("ButtonForeColorDisabled") : rmBlueOcean.GetString("ButtonForeColorDisabled"));
			if (sEnabledForeColor == null)
				m_colorBtnMainBarForeColorDisabled = m_colorBtnForeColorDisabled;
			else
				m_colorBtnMainBarForeColorDisabled = ColorUtilities.RealColorFromString(sEnabledForeColor);

			m_colorBtnPermPressedFrame = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorFramePermPressed") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorFramePermPressed") : rmBlueOcean.GetString("BtnColorFramePermPressed")));
			m_colorBtnPermPressedMouseOverFrame = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BtnColorFramePermPressedMouseOver") : (xmlColorScheme != null ? xmlColorScheme.GetString("BtnColorFramePermPressedMouseOver") : rmBlueOcean.GetString("BtnColorFramePermPressedMouseOver")));
		}

		/// <summary>
		/// Reloads the ten stripe colours used by the bar bitmaps and the Draw*Background methods,
		/// so it must run before DrawBackgroundImages.
		/// </summary>
		private static void LoadBackImageColors(ref ResourceManager rmColorScheme, ref XmlColorSchemeDataSet xmlColorScheme)
		{
			m_ColorMainBarBackLinesEven = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleBarBackLinesEven") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleBarBackLinesEven") : rmBlueOcean.GetString("TitleBarBackLinesEven")));
			m_ColorMainBarBackLinesUneven = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleBarBackLinesUneven") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleBarBackLinesUneven") : rmBlueOcean.GetString("TitleBarBackLinesUneven")));
			m_ColorMainBarBackDockingLine = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MainBarBackDockingLine") : (xmlColorScheme != null ? xmlColorScheme.GetString("MainBarBackDockingLine") : rmBlueOcean.GetString("MainBarBackDockingLine")));
			m_ColorMainBarBackFinishingLine = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MainBarBackFinishingLine") : (xmlColorScheme != null ? xmlColorScheme.GetString("MainBarBackFinishingLine") : rmBlueOcean.GetString("MainBarBackFinishingLine")));
			m_ColorTitleBarBackLinesEvenInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleBarBackLinesEvenInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleBarBackLinesEvenInactive") : rmBlueOcean.GetString("TitleBarBackLinesEvenInactive")));
			m_ColorTitleBarBackLinesUnevenInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleBarBackLinesUnevenInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleBarBackLinesUnevenInactive") : rmBlueOcean.GetString("TitleBarBackLinesUnevenInactive")));
			m_ColorCommandBarBackLinesEven = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("CommandBarBackLinesEven") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarBackLinesEven") : rmBlueOcean.GetString("CommandBarBackLinesEven")));
			m_ColorCommandBarBackLinesUneven = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("CommandBarBackLinesUneven") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarBackLinesUneven") : rmBlueOcean.GetString("CommandBarBackLinesUneven")));
			m_ColorCommandBarBackLinesEvenInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("CommandBarBackLinesEvenInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarBackLinesEvenInactive") : rmBlueOcean.GetString("CommandBarBackLinesEvenInactive")));
			m_ColorCommandBarBackLinesUnevenInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("CommandBarBackLinesUnevenInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarBackLinesUnevenInactive") : rmBlueOcean.GetString("CommandBarBackLinesUnevenInactive")));
		}

		/// <summary>
		/// Replaces all six image fields. Each first comes from a file
		/// &lt;schemaName&gt;.&lt;Image&gt; in SysApp.AppPath\images. Those still null then come
		/// from rmBitmaps, when it is given. An image found in neither place stays null. The casts
		/// throw if a resource entry is not an Image; both callers catch that.
		/// </summary>
		private static void LoadImages(string schemaName, ref ResourceManager rmBitmaps)
		{
			string sImageFolder = Path.Combine(SysApp.AppPath, "images");

			// Every field is overwritten here, so no image from the previous scheme survives a
			// load. A file always wins over the resource for the same image.
			imageSplash = ImageUtilities.LoadImage(sImageFolder, schemaName + ".Splash");
			imageAbout = ImageUtilities.LoadImage(sImageFolder, schemaName + ".About");
			imageLogo = ImageUtilities.LoadImage(sImageFolder, schemaName + ".Logo");
			imageBackground = ImageUtilities.LoadImage(sImageFolder, schemaName + ".Background");
			imagePlus = ImageUtilities.LoadImage(sImageFolder, schemaName + ".Plus");
			imageMinus = ImageUtilities.LoadImage(sImageFolder, schemaName + ".Minus");

			// Without a resource set only files count, and images with no file stay null.
			if (rmBitmaps != null)
			{
				if (imageSplash == null)
					imageSplash = (System.Drawing.Image)rmBitmaps.GetObject("Splash.Image");

				if (imageAbout == null)
					imageAbout = (System.Drawing.Image)rmBitmaps.GetObject("About.Image");

				if (imageLogo == null)
					imageLogo = (System.Drawing.Image)rmBitmaps.GetObject("Logo.Image");

				// The background resource key is Mainbackground.Image, while the file name ends in
				// .Background.
				if (imageBackground == null)
					imageBackground = (System.Drawing.Image)rmBitmaps.GetObject("Mainbackground.Image");

				if (imagePlus == null)
					imagePlus = (System.Drawing.Image)rmBitmaps.GetObject("Plus.Image");

				if (imageMinus == null)
					imageMinus = (System.Drawing.Image)rmBitmaps.GetObject("Minus.Image");
			}
		}

		/// <summary>
		/// Reloads the general, tab, menu and list view colours through the chain of scheme
		/// assembly, XML data, then BlueOcean. InitButtonBackgroundColor copies the menu colours
		/// set here into its Menu row, so this must run before it.
		/// </summary>
		private static void LoadControlsColors(ref ResourceManager rmColorScheme, ref XmlColorSchemeDataSet xmlColorScheme)
		{
			// Only the exact string true turns the extended design on; True, TRUE or a missing key
			// give false.
			m_bExtendedDesign = (rmColorScheme != null ? rmColorScheme.GetString("ExtendedDesign") : (xmlColorScheme != null ? xmlColorScheme.GetString("ExtendedDesign") : rmBlueOcean.GetString("ExtendedDesign"))) == "true";
			m_colorTitleForeColorActive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleForecolorActive") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleForecolorActive") : rmBlueOcean.GetString("TitleForecolorActive")));
			m_colorTitleForeColorInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleForecolorInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleForecolorInactive") : rmBlueOcean.GetString("TitleForecolorInactive")));

			// SymbolForeColor and CommandBarForeColor pass Color.White as the second argument of
			// RealColorFromString, as InitInternalResources does.
			m_colorSymbolForecolor = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("SymbolForeColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("SymbolForeColor") : rmBlueOcean.GetString("SymbolForeColor")), Color.White);

			m_colorCommandBarForeColor = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("CommandBarForeColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("CommandBarForeColor") : rmBlueOcean.GetString("CommandBarForeColor")), Color.White);

			m_colorForeColorActive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("ForeColorActive") : (xmlColorScheme != null ? xmlColorScheme.GetString("ForeColorActive") : rmBlueOcean.GetString("ForeColorActive")));
			m_colorForeColorInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("ForeColorInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("ForeColorInactive") : rmBlueOcean.GetString("ForeColorInactive")));
			// ForeColorActive is assigned two lines above because it is the second argument here,
			// which ties the splash colour to the new scheme's active forecolour rather than the
			// previous one.
			m_colorSplashForecolor = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("SplashForeColor") : (xmlColorScheme != null ? xmlColorScheme.GetString("SplashForeColor") : rmBlueOcean.GetString("SplashForeColor")), m_colorForeColorActive);


			m_colorBackColorActive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BackColorActive") : (xmlColorScheme != null ? xmlColorScheme.GetString("BackColorActive") : rmBlueOcean.GetString("BackColorActive")));
			m_colorBackColorInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("BackColorInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("BackColorInactive") : rmBlueOcean.GetString("BackColorInactive")));

			// page control
			m_colorTabSelected = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TabSelected") : (xmlColorScheme != null ? xmlColorScheme.GetString("TabSelected") : rmBlueOcean.GetString("TabSelected")));
			// Each tab colour is read, then rebuilt from R, G and B to drop its alpha; a value
			// with alpha 0 becomes fully opaque with the same RGB.
			m_colorTabSelected = Color.FromArgb(m_colorTabSelected.R, m_colorTabSelected.G, m_colorTabSelected.B);
			m_colorTabUnselected = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TabUnselected") : (xmlColorScheme != null ? xmlColorScheme.GetString("TabUnselected") : rmBlueOcean.GetString("TabUnselected")));
			m_colorTabUnselected = Color.FromArgb(m_colorTabUnselected.R, m_colorTabUnselected.G, m_colorTabUnselected.B);
			m_colorTabForecolorActive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TabForecolorActive") : (xmlColorScheme != null ? xmlColorScheme.GetString("TabForecolorActive") : rmBlueOcean.GetString("TabForecolorActive")));
			m_colorTabForecolorActive = Color.FromArgb(m_colorTabForecolorActive.R, m_colorTabForecolorActive.G, m_colorTabForecolorActive.B);
			m_colorTabForecolorInactive = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TabForeColorInactive") : (xmlColorScheme != null ? xmlColorScheme.GetString("TabForeColorInactive") : rmBlueOcean.GetString("TabForeColorInactive")));
			m_colorTabForecolorInactive = Color.FromArgb(m_colorTabForecolorInactive.R, m_colorTabForecolorInactive.G, m_colorTabForecolorInactive.B);
			// The tab space colour is the uneven title bar stripe colour, read from the same key
			// as m_ColorMainBarBackLinesUneven.
			m_colorTabSpace = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TitleBarBackLinesUneven") : (xmlColorScheme != null ? xmlColorScheme.GetString("TitleBarBackLinesUneven") : rmBlueOcean.GetString("TitleBarBackLinesUneven")));
			m_colorTabSpace = Color.FromArgb(m_colorTabSpace.R, m_colorTabSpace.G, m_colorTabSpace.B);
			m_colorTabBoxFormForecolor = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("TabBoxFormForecolor") : (xmlColorScheme != null ? xmlColorScheme.GetString("TabBoxFormForecolor") : rmBlueOcean.GetString("TabBoxFormForecolor")));

			// menu colors
			m_colorMenuBackColor = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MenuBG") : (xmlColorScheme != null ? xmlColorScheme.GetString("MenuBG") : rmBlueOcean.GetString("MenuBG")));
			m_colorMenuMouseOver = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MenuBGMouseOver") : (xmlColorScheme != null ? xmlColorScheme.GetString("MenuBGMouseOver") : rmBlueOcean.GetString("MenuBGMouseOver")));
			m_colorMenuPermPressed = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MenuBGPermPressed") : (xmlColorScheme != null ? xmlColorScheme.GetString("MenuBGPermPressed") : rmBlueOcean.GetString("MenuBGPermPressed")));
			m_colorMenuPermPressedMouseOver = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MenuBGPermPressedMouseOver") : (xmlColorScheme != null ? xmlColorScheme.GetString("MenuBGPermPressedMouseOver") : rmBlueOcean.GetString("MenuBGPermPressedMouseOver")));
			m_colorMenuForeColorDisabled = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MenuForeColorDisabled") : (xmlColorScheme != null ? xmlColorScheme.GetString("MenuForeColorDisabled") : rmBlueOcean.GetString("MenuForeColorDisabled")));
			m_colorMenuForeColorEnabled = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("MenuForeColorEnabled") : (xmlColorScheme != null ? xmlColorScheme.GetString("MenuForeColorEnabled") : rmBlueOcean.GetString("MenuForeColorEnabled")));

			// List view colours skip the XML source. rm is the scheme assembly if one is given,
			// otherwise rmBlueOcean, so an XML scheme keeps BlueOcean's list view colours.
			ResourceManager rm = (rmColorScheme != null ? rmColorScheme : rmBlueOcean);
			if (rm != null)
			{
				m_ColorItemBackground = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewItemBackground") : xmlColorScheme.GetString("ListViewItemBackground"));
				m_ColorItemTopBorder = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewItemTopBorder") : xmlColorScheme.GetString("ListViewItemTopBorder"));
				m_ColorItemBottomBorder = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewItemBottomBorder") : xmlColorScheme.GetString("ListViewItemBottomBorder"));
				m_ColorSelectedItemBack = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewSelectedItemBack") : xmlColorScheme.GetString("ListViewSelectedItemBack"));

				m_ColorHeaderBackground = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewHeaderBackground") : xmlColorScheme.GetString("ListViewHeaderBackground"));
				m_ColorHeaderTopBorder = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewHeaderTopBorder") : xmlColorScheme.GetString("ListViewHeaderTopBorder"));
				m_ColorHeaderLeftBorder = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewHeaderLeftBorder") : xmlColorScheme.GetString("ListViewHeaderLeftBorder"));
				m_ColorHeaderBottomBorder = ColorUtilities.RealColorFromString(rm != null ? rm.GetString("ListViewHeaderBottomBorder") : xmlColorScheme.GetString("ListViewHeaderBottomBorder"));
			}
		}

		/// <summary>
		///  Returns the currently set color scheme name.
		/// </summary>
		public static string ColorSchemeName { get { return sColorSchemeName; } }

		/// <summary>
		///  Returns the transparent color.
		/// </summary>
		public static Color TransparentColor { get { return Color.Magenta; } }

		/// <summary>
		///  Returns the main bar back ground color of the even lines.
		/// </summary>
		public static Color ColorMainBarBackLinesEven { get { return m_ColorMainBarBackLinesEven; } }
		/// <summary>
		///  Returns the main bar back ground color of the uneven lines.
		/// </summary>
		public static Color ColorMainBarBackLinesUneven { get { return m_ColorMainBarBackLinesUneven; } }
		/// <summary>
		///  Returns the main bar back ground color of the docking line.
		/// </summary>
		public static Color ColorMainBarBackDockingLine { get { return m_ColorMainBarBackDockingLine; } }
		/// <summary>
		///  Returns the main bar back ground color of the finishing line.
		/// </summary>
		static Color ColorMainBarBackFinishingLine { get { return m_ColorMainBarBackFinishingLine; } }
		/// <summary>
		///  Returns the inactive title bar back ground color of the even lines.
		/// </summary>
		static Color ColorTitleBarBackLinesEvenInactive { get { return m_ColorTitleBarBackLinesEvenInactive; } }
		/// <summary>
		///  Returns the inactive title bar back ground color of the uneven lines.
		/// </summary>
		static Color ColorTitleBarBackLinesUnevenInactive { get { return m_ColorTitleBarBackLinesUnevenInactive; } }
		/// <summary>
		///  Returns the command bar back ground color of the even lines.
		/// </summary>
		public static Color ColorCommandBarBackLinesEven { get { return m_ColorCommandBarBackLinesEven; } }
		/// <summary>
		///  Returns the command bar back ground color of the uneven lines.
		/// </summary>
		public static Color ColorCommandBarBackLinesUneven { get { return m_ColorCommandBarBackLinesUneven; } }
		/// <summary>
		///  Returns the inactive command bar back ground color of the even lines.
		/// </summary>
		public static Color ColorCommandBarBackLinesEvenInactive { get { return m_ColorCommandBarBackLinesEvenInactive; } }
		/// <summary>
		///  Returns the inactive command bar back ground color of the uneven lines.
		/// </summary>
		public static Color ColorCommandBarBackLinesUnevenInactive { get { return m_ColorCommandBarBackLinesUnevenInactive; } }

		/// <summary>
		///  Returns the list view back ground color of the selected item.
		/// </summary>
		public static Color ColorSelectedItemBack { get { return m_ColorSelectedItemBack; } }
		/// <summary>
		///  Returns the list view back ground color of the item.
		/// </summary>
		public static Color ColorItemBackground { get { return m_ColorItemBackground; } }
		/// <summary>
		///  Returns the list view top border color of the item.
		/// </summary>
		public static Color ColorItemTopBorder { get { return m_ColorItemTopBorder; } }
		/// <summary>
		///  Returns the list view bottom border color of the item.
		/// </summary>
		public static Color ColorItemBottomBorder { get { return m_ColorItemBottomBorder; } }

		/// <summary>
		///  Returns the list view header background color.
		/// </summary>
		public static Color ColorHeaderBackground { get { return m_ColorHeaderBackground; } }
		/// <summary>
		///  Returns the list view header top border color.
		/// </summary>
		public static Color ColorHeaderTopBorder { get { return m_ColorHeaderTopBorder; } }
		/// <summary>
		///  Returns the list view header left border color.
		/// </summary>
		public static Color ColorHeaderLeftBorder { get { return m_ColorHeaderLeftBorder; } }
		/// <summary>
		///  Returns the list view header bottom border color.
		/// </summary>
		public static Color ColorHeaderBottomBorder { get { return m_ColorHeaderBottomBorder; } }

		/// <summary>
		/// 	Returns the current setting for whether to use the extended (gradient based) design or not
		/// </summary>
		public static bool UseExtendedDesign
		{
			// Changes only when LoadControlsColors runs during Load, LoadXml or Reset; a load that
			// fails later can still have changed it.
			get { return m_bExtendedDesign; }
		}

		/// <summary>
		/// 		Returns the color of selected tabs in the tab control.
		/// </summary>
		public static Color TabColorSelected
		{
			// Opaque after start-up and after every load, because the R, G, B rebuild drops any
			// alpha.
			get { return m_colorTabSelected; }
		}
		/// <summary>
		/// 		Returns the color of unselected tabs in the tab control.
		/// </summary>
		public static Color TabColorUnselected
		{
			get { return m_colorTabUnselected; }
		}
		/// <summary>
		/// 		Returns the color used to paint the space on the right of the tab strip.
		/// </summary>
		public static Color TabColorSpace
		{
			// The same colour as ColorMainBarBackLinesUneven, read from the same key.
			get { return m_colorTabSpace; }
		}
		/// <summary>
		///			Returns the forecolor in the active state for text being drawn in the tab control.
		/// </summary>
		public static Color TabForecolorActive
		{
			// Opaque after any load or Reset. At start-up it keeps the alpha of the BlueOcean
			// string.
			get { return m_colorTabForecolorActive; }
		}
		/// <summary>
		///			Returns the forecolor in the inactive state for text being drawn in the tab control.
		/// </summary>
		public static Color TabForecolorInactive
		{
			get { return m_colorTabForecolorInactive; }
		}
		/// <summary>
		///			Returns the forecolor in general for text being drawn in the tab control.
		/// </summary>
		public static Color TabBoxFormForecolor
		{
			get { return m_colorTabBoxFormForecolor; }
		}
		/// <summary>
		///			returns the background color of a menu item
		/// </summary>
		public static Color MenuItemBackColor
		{
			// Also copied into the Menu row of ButtonBackgroundColor for Active and Disabled each
			// time InitButtonBackgroundColor runs.
			get { return m_colorMenuBackColor; }
		}
		/// <summary>
		///			returns the background color of a perm pressed menu item
		/// </summary>
		public static Color MenuItemPermPressedColor
		{
			get { return m_colorMenuPermPressed; }
		}
		/// <summary>
		///			returns the background color of a perm pressed menu item with mouse over
		/// </summary>
		public static Color MenuItemPermPressedMouseOverColor
		{
			get { return m_colorMenuPermPressedMouseOver; }
		}
		/// <summary>
		///			returns the background color of a menu item with mouse over
		/// </summary>
		public static Color MenuItemMouseOverColor
		{
			get { return m_colorMenuMouseOver; }
		}
		/// <summary>
		///			returns the fore color of an enabled menu item
		/// </summary>
		public static Color MenuItemForeColorEnabled
		{
			get { return m_colorMenuForeColorEnabled; }
		}

		/// <summary>
		///		Returns the forecolor of a disabled menu item.
		/// </summary>
		public static Color MenuItemForeColorDisabled
		{
			get { return m_colorMenuForeColorDisabled; }
		}

		public static Color[,,] ButtonVerticalBorderColor
		{
			// Returns the live array, not a copy. Callers index it with the three enums cast to
			// int, and anything they write stays visible to later readers until the next load
			// overwrites that cell.
			get { return m_colorButtonVerticalBorder; }
		}

		public static Color[,,] ButtonBackgroundColor
		{
			// Also the live array. Its Menu row holds flat menu colours, and its
			// PermPressedMouseOver cells are filled, unlike in the border table.
			get { return m_colorButtonBackground; }
		}

		/// <summary>
		///		Returns the title forecolor in the active state.
		/// </summary>
		public static Color TitleForeColorActive
		{
			get { return m_colorTitleForeColorActive; }
		}

		/// <summary>
		///		Returns the title forecolor in the inactive state.
		/// </summary>
		public static Color TitleForeColorInactive
		{
			get { return m_colorTitleForeColorInactive; }
		}

		/// <summary>
		///		Returns the forecolor in the enabled state for any button.
		/// </summary>
		public static Color ButtonForeColorEnabled
		{
			// General button forecolour, and also the fallback for ButtonMainBarForeColorEnabled.
			get { return m_colorBtnForeColor; }
		}

		/// <summary>
		///		Returns the forecolor in the disabled state for any button.
		/// </summary>
		public static Color ButtonForeColorDisabled
		{
			get { return m_colorBtnForeColorDisabled; }
		}

		/// <summary>
		///		Returns the forecolor in the enabled state for any button on the main bar.
		/// </summary>
		public static Color ButtonMainBarForeColorEnabled
		{
			// Equals ButtonForeColorEnabled when the scheme assembly has no main-bar key, and
			// always for XML schemes.
			get { return m_colorBtnMainBarForeColor; }
		}

		/// <summary>
		///		Returns the forecolor in the disabled state for any button on the main bar.
		/// </summary>
		public static Color ButtonMainBarForeColorDisabled
		{
			get { return m_colorBtnMainBarForeColorDisabled; }
		}

		/// <summary>
		///		Returns the color of the frame around the button in perm pressed state.
		/// </summary>
		public static Color ButtonPermPressedFrame
		{
			get { return m_colorBtnPermPressedFrame; }
		}

		/// <summary>
		///		Returns the color of the frame around the button in perm pressed mouse over state.
		/// </summary>
		public static Color ButtonPermPressedMouseOverFrame
		{
			get { return m_colorBtnPermPressedMouseOverFrame; }
		}

		/// <summary>
		///		Returns the color of the frame in the active state.
		/// </summary>
		public static Color FrameColorActive
		{
			// Has no field of its own: the active frame uses the uneven main bar stripe colour.
			get { return ColorMainBarBackLinesUneven; }
		}

		/// <summary>
		///		Returns the color of the frame in the inactive state.
		/// </summary>
		public static Color FrameColorInactive
		{
			// The inactive frame uses the uneven inactive title bar stripe colour, read through a
			// private property.
			get { return ColorTitleBarBackLinesUnevenInactive; }
		}

		/// <summary>
		///		Returns the forecolor of the symbol.
		/// </summary>
		public static Color SymbolForecolor
		{
			get { return m_colorSymbolForecolor; }
		}

		/// <summary>
		///		Returns the forecolor of texts on the splash screen.
		/// </summary>
		public static Color SplashForecolor
		{
			get { return m_colorSplashForecolor; }
		}

		/// <summary>
		///		Returns the forecolor in the active state for text being drawn in command bars.
		/// </summary>
		public static Color CommandBarForeColor
		{
			get { return m_colorCommandBarForeColor; }
		}

		/// <summary>
		///		Returns the forecolor in the active state.
		/// </summary>
		public static Color ForeColorActive
		{
			get { return m_colorForeColorActive; }
		}

		/// <summary>
		///		Returns the forecolor in the inactive state.
		/// </summary>
		public static Color ForeColorInactive
		{
			get { return m_colorForeColorInactive; }
		}

		/// <summary>
		///		Returns the backcolor in the active state.
		/// </summary>
		public static Color BackColorActive
		{
			// At start-up this colour also sets m_TabSelectedColor through ControlPaint.Dark;
			// later loads do not update that field.
			get { return m_colorBackColorActive; }
		}

		/// <summary>
		///		Returns the backcolor in the inactive state.
		/// </summary>
		public static Color BackColorInactive
		{
			get { return m_colorBackColorInactive; }
		}

		/// <summary>
		///		Returns the Logo bitmap.
		/// </summary>
		public static Image LogoImage
		{
			// May be null when neither an image file nor the bitmap resource supplied the logo;
			// the other image properties behave the same way.
			get { return imageLogo; }
		}

		/// <summary>
		///		Returns the Splash bitmap.
		/// </summary>
		public static Image SplashImage
		{
			get { return imageSplash; }
		}

		/// <summary>
		///		Returns the Plus bitmap.
		/// </summary>
		public static Image PlusImage
		{
			get { return imagePlus; }
		}

		/// <summary>
		///		Returns the Minus bitmap.
		/// </summary>
		public static Image MinusImage
		{
			get { return imageMinus; }
		}

		/// <summary>
		///		Returns the About bitmap.
		/// </summary>
		public static Image AboutImage
		{
			get { return imageAbout; }
		}

		/// <summary>
		///		Returns the main bar image in state active.
		/// </summary>
		public static Image MainBarImageActive
		{
			// Returns the cached bitmap itself. DrawBackgroundImages repaints this same object on
			// each load, so holders see the new colours. The bitmap stays owned by this class,
			// which keeps drawing into it.
			get { return m_bmpMainBarImageActive; }
		}

		/// <summary>
		///		Returns the main bar image in state inactive.
		/// </summary>
		public static Image MainBarImageInactive
		{
			get { return m_bmpMainBarImageInactive; }
		}

		/// <summary>
		///		Returns the title bar image (docked) in state active.
		/// </summary>
		public static Image TitleBarImageDockedActive
		{
			get { return m_bmpTitleBarImageDockedActive; }
		}

		/// <summary>
		///		Returns the title bar image (docked) in state inactive.
		/// </summary>
		public static Image TitleBarImageDockedInactive
		{
			get { return m_bmpTitleBarImageDockedInactive; }
		}

		/// <summary>
		///		Returns the title bar image (free) in state active.
		/// </summary>
		public static Image TitleBarImageFreeActive
		{
			get { return m_bmpTitleBarImageFreeActive; }
		}

		/// <summary>
		///		Returns the title bar image (free) in state inactive.
		/// </summary>
		public static Image TitleBarImageFreeInactive
		{
			get { return m_bmpTitleBarImageFreeInactive; }
		}

		/// <summary>
		///		Returns the command bar image in state active.
		/// </summary>
		public static Image CommandBarImageActive
		{
			get { return m_bmpCommandBarImageActive; }
		}

		/// <summary>
		///		Returns the command bar image in state inactive.
		/// </summary>
		public static Image CommandBarImageInactive
		{
			get { return m_bmpCommandBarImageInactive; }
		}

		/// <summary>
		///		Returns the free form image in state active.
		/// </summary>
		public static Image FreeFormImageActive
		{
			// The free form images are the command bar bitmaps, so this property and
			// CommandBarImageActive return the same object.
			get { return m_bmpCommandBarImageActive; }
		}

		/// <summary>
		///		Returns the free form image in state inactive.
		/// </summary>
		public static Image FreeFormImageInactive
		{
			get { return m_bmpCommandBarImageInactive; }
		}

		/// <summary>
		/// Paints a main bar bitmap in place. With a background image set, it draws that image at
		/// its own size from the origin: a larger image is cropped to 50x36, and a smaller one
		/// leaves the bitmap's earlier pixels around it. Without one, it draws two-pixel stripes
		/// and a docking line.
		/// </summary>
		private static void DrawMainBarImage(ref Bitmap bmp, bool bActive)
		{
			// The Graphics is disposed at the end of each draw, and the bitmap is kept.
			using (Graphics g = Graphics.FromImage(bmp))
			{
				if (imageBackground != null)
				{
					g.DrawImage(imageBackground, 0, 0, imageBackground.Width, imageBackground.Height);
				}
				else
				{
					using (Pen penEven = new Pen(ColorMainBarBackLinesEven, 2f))
					{
						using (Pen penUneven = new Pen(ColorMainBarBackLinesUneven, 2f))
						{
							using (Pen penDocking = new Pen(ColorMainBarBackDockingLine, 2f))
							{
								using (Pen penFinishing = new Pen(ColorMainBarBackFinishingLine, 2f))
								{
									using (Pen penEvenInact = new Pen(ColorTitleBarBackLinesEvenInactive, 2f))
									{
										using (Pen penUnevenInact = new Pen(ColorTitleBarBackLinesUnevenInactive, 2f))
										{
											// Stripes start at y=1 and step by 2. A 2-pixel pen
											// centred on each y covers roughly y-1 to y+1, so the
											// lines tile the height. On the 36-pixel bitmap this
											// draws 18 lines at y=1, 3, ... 35. bActive picks the
											// active pair or the inactive title bar pair.
											for (int iYPos = 1, i = 0; iYPos <= g.VisibleClipBounds.Height; iYPos = iYPos + 2, i++)
											{
												Pen pg;
												// The counter i, not the y position, picks the
												// colour: the first, third and every other
												// odd-numbered line use the Even colour.
												if (i % 2 == 0)
													if (bActive)
														pg = penEven;
													else
														pg = penEvenInact;
												else
													if (bActive)
														pg = penUneven;
													else
														pg = penUnevenInact;
												g.DrawLine(pg, 0, iYPos, g.VisibleClipBounds.Width, iYPos);
											}
											// The docking line sits at y = cImgHeight + 3 = 31
											// across the full 50-pixel width. It is drawn over the
											// stripes on both the active and inactive bitmaps.
											g.DrawLine(penDocking, 0, cImgHeight + 3, cImgWidth, cImgHeight + 3);
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		///		Draws the background of a title bar into the given graphics context given by position and size.
		/// </summary>
		/// <param name="bActive">Whether the active colors are used or inactive colors</param>
		/// <param name="g">The graphics context into which to draw the background</param>
		public static void DrawTitleBarBackground(bool bActive, Graphics g, float X, float Y, float Width, float Height)
		{
			// Wraps the coordinates in a RectangleF and gives the same result as the RectangleF
			// overload.
			DrawTitleBarBackground(bActive, g, new RectangleF(X, Y, Width, Height));
		}

		/// <summary>
		///		Draws the background of a title bar into the given graphics context in the given bounds.
		/// </summary>
		/// <param name="bActive">Whether the active colors are used or inactive colors</param>
		/// <param name="g">The graphics context into which to draw the background</param>
		/// <param name="rcBounds">The boundaries within which to draw the background</param>
		public static void DrawTitleBarBackground(bool bActive, Graphics g, RectangleF rcBounds)
		{
			// Draws straight into the caller's Graphics with the same stripe colours as the cached
			// title bar bitmaps, but with no docking line and no background image. The pens are
			// disposed before returning; the caller's Graphics is not.
			using (Pen penEven = new Pen(ColorMainBarBackLinesEven, 2f))
			{
				using (Pen penUneven = new Pen(ColorMainBarBackLinesUneven, 2f))
				{
					using (Pen penDocking = new Pen(ColorMainBarBackDockingLine, 2f))
					{
						using (Pen penEvenInact = new Pen(ColorTitleBarBackLinesEvenInactive, 2f))
						{
							using (Pen penUnevenInact = new Pen(ColorTitleBarBackLinesUnevenInactive, 2f))
							{
								// A float loop from Top+1 while y <= Bottom. Top 10 and Height 6
								// draw lines at 11, 13 and 15, since 17 exceeds 16, with the first
								// line in the even colour. Zero or negative height draws nothing.
								for (float iYPos = rcBounds.Top + 1, i = 0; iYPos <= rcBounds.Bottom; iYPos = iYPos + 2, i++)
								{
									Pen pg;
									// i is a float here, and i % 2 still alternates exactly
									// between 0 and 1.
									if (i % 2 == 0)
										if (bActive)
											pg = penEven;
										else
											pg = penEvenInact;
									else
										if (bActive)
											pg = penUneven;
										else
											pg = penUnevenInact;
									g.DrawLine(pg, rcBounds.Left, iYPos, rcBounds.Right, iYPos);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints a title bar bitmap in place and returns that same bitmap; DrawBackgroundImages
		/// ignores the return value. Like the main bar, it uses imageBackground when set and
		/// otherwise draws stripes in the main bar or inactive title bar colours.
		/// </summary>
		private static Image DrawTitleBarImage(ref Bitmap bmp, bool bActive, bool bDocked)
		{
			using (Graphics g = Graphics.FromImage(bmp))
			{
				if (imageBackground != null)
				{
					// The background image is used for docked and free bars alike, so neither gets
					// a docking line when a background image is set.
					g.DrawImage(imageBackground, 0, 0, imageBackground.Width, imageBackground.Height);
				}
				else
				{
					using (Pen penEven = new Pen(ColorMainBarBackLinesEven, 2f))
					{
						using (Pen penUneven = new Pen(ColorMainBarBackLinesUneven, 2f))
						{
							using (Pen penDocking = new Pen(ColorMainBarBackDockingLine, 2f))
							{
								using (Pen penEvenInact = new Pen(ColorTitleBarBackLinesEvenInactive, 2f))
								{
									using (Pen penUnevenInact = new Pen(ColorTitleBarBackLinesUnevenInactive, 2f))
									{
										// On the 28-pixel bitmap the loop draws 14 lines at y=1,
										// 3, ... 27.
										for (int iYPos = 1, i = 0; iYPos <= g.VisibleClipBounds.Height; iYPos = iYPos + 2, i++)
										{
											Pen pg;
											if (i % 2 == 0)
												if (bActive)
													pg = penEven;
												else
													pg = penEvenInact;
											else
												if (bActive)
													pg = penUneven;
												else
													pg = penUnevenInact;
											g.DrawLine(pg, 0, iYPos, g.VisibleClipBounds.Width, iYPos);
										}
										// Only free title bars get a docking line, from (-1, 3) to
										// (width+1, 2), since cImgHeight-25 = 3 and cImgHeight-26
										// = 2. The line rises by one pixel and starts and ends one
										// pixel outside the bitmap.
										if (!bDocked)
										{
											g.DrawLine(penDocking, -1, cImgHeight - 25, g.VisibleClipBounds.Width + 1, cImgHeight - 26);
										}
									}
								}
							}
						}
					}
				}
			}
			return bmp;
		}

		/// <summary>
		///		Draws the background of a command bar into the given graphics context given by position and size.
		/// </summary>
		/// <param name="bActive">Whether the active colors are used or inactive colors</param>
		/// <param name="g">The graphics context into which to draw the background</param>
		public static void DrawCommandBarBackground(bool bActive, Graphics g, float x, float y, float Width, float Height)
		{
			// Wraps the coordinates in a RectangleF and gives the same result as the RectangleF
			// overload.
			DrawCommandBarBackground(bActive, g, new RectangleF(x, y, Width, Height));
		}

		/// <summary>
		///		Draws the background of a command bar into the given graphics context in the given bounds.
		/// </summary>
		/// <param name="bActive">Whether the active colors are used or inactive colors</param>
		/// <param name="g">The graphics context into which to draw the background</param>
		/// <param name="rcBounds">The boundaries within which to draw the background</param>
		public static void DrawCommandBarBackground(bool bActive, Graphics g, RectangleF rcBounds)
		{
			// Draws command bar stripes into the caller's Graphics with the four command bar
			// colours. It never draws a gradient, whatever the scheme's CommandBarStyle.
			using (Pen penEven = new Pen(ColorCommandBarBackLinesEven, 2f))
			{
				using (Pen penEvenInact = new Pen(ColorCommandBarBackLinesEvenInactive, 2f))
				{
					using (Pen penUneven = new Pen(ColorCommandBarBackLinesUneven, 2f))
					{
						using (Pen penUnevenInact = new Pen(ColorCommandBarBackLinesUnevenInactive, 2f))
						{
							// The loop stops at y < Bottom + 1. For whole-number bounds this draws
							// the same lines as y <= Bottom, but fractional bounds can add one:
							// Top 0 and Height 4.5 give y=1, 3, 5 here but only 1 and 3 in
							// DrawTitleBarBackground.
							for (float iYPos = rcBounds.Top + 1, i = 0; iYPos < rcBounds.Bottom + 1; iYPos = iYPos + 2, i++)
							{
								Pen pg;
								if (i % 2 == 0)
									if (bActive)
										pg = penEven;
									else
										pg = penEvenInact;
								else
									if (bActive)
										pg = penUneven;
									else
										pg = penUnevenInact;
								g.DrawLine(pg, rcBounds.Left, iYPos, rcBounds.Right, iYPos);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints a command bar bitmap in place and returns it. Unlike the main and title bars, it
		/// ignores imageBackground.
		/// </summary>
		private static Image DrawCommandBarImage(ref Bitmap bmp, bool bActive, string sCommandBarStyle)
		{
			using (Graphics g = Graphics.FromImage(bmp))
			{
				// ToLower makes the test case-insensitive, so Gradient or GRADIENT also select the
				// gradient. Null, empty or any other text draws stripes.
				if (sCommandBarStyle != null && sCommandBarStyle.ToLower() == "gradient")
				{
					Color cStart, cEnd;
					if (bActive)
					{
						cStart = ColorCommandBarBackLinesEven;
						cEnd = ColorCommandBarBackLinesUneven;
					}
					else
					{
						cStart = ColorCommandBarBackLinesEvenInactive;
						cEnd = ColorCommandBarBackLinesUnevenInactive;
					}
					// A vertical gradient over the whole bitmap, from the even colour at the top
					// to the uneven colour at the bottom. The inactive pair is used when bActive
					// is false. The brush is disposed after the fill.
					using (Brush commandBarGradientBrush = new LinearGradientBrush(g.VisibleClipBounds, cStart, cEnd, LinearGradientMode.Vertical))
					{
						g.FillRectangle(commandBarGradientBrush, g.VisibleClipBounds);
					}
				}
				else
				{
					using (Pen penEven = new Pen(ColorCommandBarBackLinesEven, 2f))
					{
						using (Pen penUneven = new Pen(ColorCommandBarBackLinesUneven, 2f))
						{
							using (Pen penEvenInact = new Pen(ColorCommandBarBackLinesEvenInactive, 2f))
							{
								using (Pen penUnevenInact = new Pen(ColorCommandBarBackLinesUnevenInactive, 2f))
								{
									// The stripe fallback draws 18 lines on the 36-pixel bitmap,
									// as the main bar does, but with no docking line.
									for (int iYPos = 1, i = 0; iYPos <= g.VisibleClipBounds.Height; iYPos = iYPos + 2, i++)
									{
										Pen pg;
										if (i % 2 == 0)
											if (bActive)
												pg = penEven;
											else
												pg = penEvenInact;
										else
											if (bActive)
												pg = penUneven;
											else
												pg = penUnevenInact;
										g.DrawLine(pg, 0, iYPos, g.VisibleClipBounds.Width, iYPos);
									}
								}
							}
						}
					}
				}
			}
			return bmp;
		}

		/// <summary>
		///		Class encapsulating easy.Com color definitions
		/// </summary>
		public sealed class EasyComColor
		{
			/// <summary>
			/// These colours are first set by InitInternalResources from BlueOcean at start-up.
			/// LoadColors then replaces them on every Load, LoadXml or Reset that reaches it, and
			/// the getters only read them.
			/// </summary>
			private static Color m_colorMeFace;

			private static Color m_colorMeBG;

			private static Color m_colorCallCircleFace;

			private static Color m_colorCallCircleBG;

			private static Color m_colorCallCircleFont;

			private static Color m_colorCallCircleOnholdFace;

			private static Color m_colorCallCircleOnholdBG;

			private static Color m_colorCallCircleOnholdFont;

			private static Color m_colorCallCircleMouseoverFace;

			private static Color m_colorCallCircleMouseOverBG;

			private static Color m_colorConference;

			private static Color m_colorIconState;

			private static Color m_colorIconAction;

			/// <summary>
			///		Middle dot of star face color,
			/// </summary>
			/// <remarks>Makes no sense to be changed by user.</remarks>
			public static Color MeFace
			{
				get { return m_colorMeFace; }
			}

			/// <summary>
			///		Middle dot of star background color
			/// </summary>
			/// <remarks>Makes no sense to be changed by user.</remarks>
			public static Color MeBG
			{
				get { return m_colorMeBG; }
			}

			/// <summary>
			///		Call circle face color
			/// </summary>
			public static Color CallCircleFace
			{
				get { return m_colorCallCircleFace; }
			}

			/// <summary>
			///		Call circle background color
			/// </summary>
			public static Color CallCircleBG
			{
				get { return m_colorCallCircleBG; }
			}

			/// <summary>
			///		Call circle font color
			/// </summary>
			public static Color CallCircleFont
			{
				get { return m_colorCallCircleFont; }
			}

			/// <summary>
			///		Call circle onhold face color
			/// </summary>
			public static Color CallCircleOnholdFace
			{
				get { return m_colorCallCircleOnholdFace; }
			}

			/// <summary>
			///		Call circle onhold background color
			/// </summary>
			public static Color CallCircleOnholdBG
			{
				get { return m_colorCallCircleOnholdBG; }
			}

			/// <summary>
			///		Call circle onhold font color
			/// </summary>
			public static Color CallCircleOnholdFont
			{
				get { return m_colorCallCircleOnholdFont; }
			}

			/// <summary>
			///		Call circle mouse over face color
			/// </summary>
			public static Color CallCircleMouseoverFace
			{
				get { return m_colorCallCircleMouseoverFace; }
			}

			/// <summary>
			///		Call circle mouse over background color
			/// </summary>
			public static Color CallCircleMouseOverBG
			{
				get { return m_colorCallCircleMouseOverBG; }
			}

			/// <summary>
			///		Conference circle color
			/// </summary>
			public static Color Conference
			{
				get { return m_colorConference; }
			}

			/// <summary>
			///		Helpdesk call circle start status text color.
			/// </summary>
			public static Color IconState
			{
				get { return m_colorIconState; }
			}

			/// <summary>
			///		Helpdesk call circle start action text color.
			/// </summary>
			public static Color IconAction
			{
				get { return m_colorIconAction; }
			}

			/// <summary>
			/// Reads the thirteen easyCom keys from the given resources, which the outer
			/// InitInternalResources supplies as the BlueOcean set right after creating
			/// rmBlueOcean. A missing key reaches RealColorFromString as null.
			/// </summary>
			internal static void InitInternalResources(System.Resources.ResourceManager resources)
			{
				m_colorMeFace = ColorUtilities.RealColorFromString(resources.GetString("easyComMeFace"));
				m_colorMeBG = ColorUtilities.RealColorFromString(resources.GetString("easyComMeBG"));
				m_colorCallCircleFace = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleFace"));
				m_colorCallCircleBG = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleBG"));
				m_colorCallCircleFont = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleFont"));
				m_colorCallCircleOnholdFace = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleOnholdFace"));
				m_colorCallCircleOnholdBG = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleOnholdBG"));
				m_colorCallCircleOnholdFont = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleOnholdFont"));
				m_colorCallCircleMouseoverFace = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleMouseoverFace"));
				m_colorCallCircleMouseOverBG = ColorUtilities.RealColorFromString(resources.GetString("easyComCallCircleMouseOverBG"));
				m_colorConference = ColorUtilities.RealColorFromString(resources.GetString("easyComConference"));
				m_colorIconState = ColorUtilities.RealColorFromString(resources.GetString("easyComIconState"));
				m_colorIconAction = ColorUtilities.RealColorFromString(resources.GetString("easyComIconAction"));
			}

			/// <summary>
			/// Reads the same keys through the outer chain: scheme assembly, then XML data, then
			/// rmDefault. Every caller shown passes rmBlueOcean as rmDefault, and it is taken by
			/// ref but never reassigned.
			/// </summary>
			internal static void LoadColors(ref ResourceManager rmColorScheme, ref XmlColorSchemeDataSet xmlColorScheme, ref ResourceManager rmDefault)
			{
				// All three sources use the same key names, each starting with easyCom.
				m_colorMeFace = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComMeFace") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComMeFace") : rmDefault.GetString("easyComMeFace")));
				m_colorMeBG = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComMeBG") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComMeBG") : rmDefault.GetString("easyComMeBG")));
				m_colorCallCircleFace = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleFace") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleFace") : rmDefault.GetString("easyComCallCircleFace")));
				m_colorCallCircleBG = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleBG") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleBG") : rmDefault.GetString("easyComCallCircleBG")));
				m_colorCallCircleFont = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleFont") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleFont") : rmDefault.GetString("easyComCallCircleFont")));
				m_colorCallCircleOnholdFace = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleOnholdFace") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleOnholdFace") : rmDefault.GetString("easyComCallCircleOnholdFace")));
				m_colorCallCircleOnholdBG = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleOnholdBG") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleOnholdBG") : rmDefault.GetString("easyComCallCircleOnholdBG")));
				m_colorCallCircleOnholdFont = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleOnholdFont") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleOnholdFont") : rmDefault.GetString("easyComCallCircleOnholdFont")));
				m_colorCallCircleMouseoverFace = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleMouseoverFace") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleMouseoverFace") : rmDefault.GetString("easyComCallCircleMouseoverFace")));
				m_colorCallCircleMouseOverBG = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComCallCircleMouseOverBG") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComCallCircleMouseOverBG") : rmDefault.GetString("easyComCallCircleMouseOverBG")));
				m_colorConference = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComConference") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComConference") : rmDefault.GetString("easyComConference")));
				m_colorIconState = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComIconState") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComIconState") : rmDefault.GetString("easyComIconState")));
				m_colorIconAction = ColorUtilities.RealColorFromString(rmColorScheme != null ? rmColorScheme.GetString("easyComIconAction") : (xmlColorScheme != null ? xmlColorScheme.GetString("easyComIconAction") : rmDefault.GetString("easyComIconAction")));
			}
		}
	}
}
