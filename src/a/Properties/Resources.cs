/*
 * Gives typed, read-only access to the bitmaps and strings embedded in this assembly's resource
 * set. Every property goes through one lazily created ResourceManager and passes the shared
 * Culture value. Setting Culture once therefore changes what all later lookups return, including
 * those of the small class at the end that reads the same manager. Bitmap getters look up a fixed
 * key with GetObject and cast the result to Bitmap, while the three Job getters use GetString. The
 * Register form's layout code reads several of these images when it builds its controls.
 */
using System;
using System.Windows.Forms;

namespace a.Properties
{
    /// <summary>
    /// The attributes mark the class as tool-generated and tell the debugger to treat its members
    /// as non-user code, so with Just My Code enabled, stepping skips the getters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        /// <summary>
        /// Cached manager, null until the ResourceManager property is first read. Every getter goes
        /// through that property rather than this field, which is what ensures the cache gets
        /// filled before use.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture handed to every lookup. When it is null, ResourceManager uses the calling
        /// thread's CurrentUICulture and then falls back through parent cultures to the neutral
        /// resources.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// All members are static, so instances carry no state; the internal constructor only
        /// allows creating one inside this assembly.
        /// </summary>
        internal Resources()
        {
        }
        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsable, but callable. It builds the manager on
        /// first access and returns the cached one afterwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // No lock guards this check. Two threads that read the property for the first time
                // at once can each build a manager; the later assignment wins, and both managers
                // read the same embedded resources.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The first argument is the base name of the embedded .resources data,
                    // resolved against this assembly. If no resource by that name exists,
                    // construction still succeeds, and MissingManifestResourceException is raised
                    // at the first GetObject or GetString call instead.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("᫕.ἒ.Ὤ", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                // Non-null from here on, because the branch above fills the field whenever it was
                // empty.
                return resourceMan;
            }
        }
        /// <summary>
        /// Assigning this affects every later lookup in this class and the one in Ὤ.ὶ, since both
        /// pass it to GetObject or GetString.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static global::System.Drawing.Bitmap Add
        {
            get
            {
                // This pattern is shared by every Bitmap getter below. GetObject returns null when
                // the key is missing for the culture and all its fallbacks, and the cast then
                // passes that null on. If the stored object is of another type, the cast throws
                // InvalidCastException.
                object obj = ResourceManager.GetObject("Add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap AppB
        {
            get
            {
                // The key "AppB" is its own entry, separate from "AppBlocker" and
                // "AppBlockerHeader" further down; each property does its own lookup.
                object obj = ResourceManager.GetObject("AppB", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap AppBlockerHeader
        {
            get
            {
                // The key matches the property name exactly. Like every getter here, it does a
                // fresh GetObject call on each read instead of caching the result in a field.
                object obj = ResourceManager.GetObject("AppBlockerHeader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Arrow
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Blogger
        {
            get
            {
                // The key is lowercase "blogger" while the property is capitalized.
                // ResourceManager matches keys case-sensitively unless IgnoreCase is set, so
                // renaming the property leaves the lookup unchanged, but the key string must match
                // the resource entry exactly.
                object obj = ResourceManager.GetObject("blogger", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Browse
        {
            get
            {
                object obj = ResourceManager.GetObject("Browse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Cleaner
        {
            get
            {
                object obj = ResourceManager.GetObject("Cleaner", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Computer
        {
            get
            {
                // The Register form puts this image on label4, the left-hand image in its progress
                // panel.
                object obj = ResourceManager.GetObject("Computer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Decrypt
        {
            get
            {
                object obj = ResourceManager.GetObject("Decrypt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap DecryptionText
        {
            get
            {
                // Despite the name, this returns a Bitmap rather than a string; the entry is
                // fetched with GetObject like the other images.
                object obj = ResourceManager.GetObject("DecryptionText", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap DisabledLogo
        {
            get
            {
                object obj = ResourceManager.GetObject("DisabledLogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap DoneSmall
        {
            get
            {
                object obj = ResourceManager.GetObject("DoneSmall", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap DriveManagerHeader
        {
            get
            {
                object obj = ResourceManager.GetObject("DriveManagerHeader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap DriveManagerPNG
        {
            get
            {
                // DriveManagerPNG, DriveManagerHeader and DriveManager read three separate keys;
                // nothing in this class links them.
                object obj = ResourceManager.GetObject("DriveManagerPNG", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap EncryptImage
        {
            get
            {
                // Property and key differ here: EncryptImage reads the entry named "Encrypt".
                // Searching the resource file for the property name will not find it.
                object obj = ResourceManager.GetObject("Encrypt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap EncryptionText
        {
            get
            {
                // Like DecryptionText, this is an image entry read with GetObject and cast to
                // Bitmap, not text read with GetString.
                object obj = ResourceManager.GetObject("EncryptionText", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Facebook
        {
            get
            {
                // The key is lowercase "facebook". Only the property name is capitalized, so the
                // resource entry must keep the lowercase spelling.
                object obj = ResourceManager.GetObject("facebook", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Gplus
        {
            get
            {
                // The key is lowercase "gplus", following the same casing rule as the other
                // lowercase social-media keys above.
                object obj = ResourceManager.GetObject("gplus", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IAliceBlue
        {
            get
            {
                object obj = ResourceManager.GetObject("iAliceBlue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IconStartupManager
        {
            get
            {
                // The key "iconStartupManager" starts lowercase, unlike the StartUpManager and
                // StartUpManagerHeader entries, which are separate keys.
                object obj = ResourceManager.GetObject("iconStartupManager", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ICornSilk
        {
            get
            {
                object obj = ResourceManager.GetObject("iCornSilk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IFloralWhite
        {
            get
            {
                object obj = ResourceManager.GetObject("iFloralWhite", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IHoneyDew
        {
            get
            {
                object obj = ResourceManager.GetObject("iHoneyDew", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IIvory
        {
            get
            {
                object obj = ResourceManager.GetObject("iIvory", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ILavenderBlush
        {
            get
            {
                object obj = ResourceManager.GetObject("iLavenderBlush", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IMintCream
        {
            get
            {
                object obj = ResourceManager.GetObject("iMintCream", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap InSecure
        {
            get
            {
                // InSecure and InsecureButton read different keys, and so do Secure and
                // SecureButton; each pair is two independent entries.
                object obj = ResourceManager.GetObject("InSecure", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ISeaShell
        {
            get
            {
                object obj = ResourceManager.GetObject("iSeaShell", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ISnow
        {
            get
            {
                object obj = ResourceManager.GetObject("iSnow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IWhite
        {
            get
            {
                object obj = ResourceManager.GetObject("iWhite", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IWhiteSmoke
        {
            get
            {
                object obj = ResourceManager.GetObject("iWhiteSmoke", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static string Job1
        {
            get
            {
                // String entries use GetString. It returns null for a missing key and throws
                // InvalidOperationException if the entry holds a non-string object, rather than
                // failing at a cast the way the Bitmap getters do.
                return ResourceManager.GetString("Job1", resourceCulture);
            }
        }
        internal static string Job2
        {
            get
            {
                // Each Job getter names its own key and there is no shared list, so adding another
                // one means adding both a resource entry and a property.
                return ResourceManager.GetString("Job2", resourceCulture);
            }
        }
        internal static string Job3
        {
            get
            {
                return ResourceManager.GetString("Job3", resourceCulture);
            }
        }
        internal static global::System.Drawing.Bitmap Loading
        {
            get
            {
                // The key is lowercase "loading". The Register form shows this image on label6,
                // between the Computer and Server images in its progress panel.
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Logo
        {
            get
            {
                object obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Logo1
        {
            get
            {
                // Logo and Logo1 read two distinct keys; the trailing digit is part of the key
                // name.
                object obj = ResourceManager.GetObject("Logo1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Minimize
        {
            get
            {
                object obj = ResourceManager.GetObject("Minimize", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Options
        {
            get
            {
                // The key is lowercase "options", which differs from the capitalized
                // "OptionsBackground" entry.
                object obj = ResourceManager.GetObject("options", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap PrivacyHeader
        {
            get
            {
                object obj = ResourceManager.GetObject("PrivacyHeader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Progress
        {
            get
            {
                // The key is lowercase "progress", separate from the "ProgressImage" and
                // "ProgressText" entries.
                object obj = ResourceManager.GetObject("progress", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Protect
        {
            get
            {
                object obj = ResourceManager.GetObject("Protect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Protect1
        {
            get
            {
                object obj = ResourceManager.GetObject("Protect1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Protect32
        {
            get
            {
                // Protect, Protect1 and Protect32 are three separate entries; the digits belong to
                // the key names, and the code draws no link between them.
                object obj = ResourceManager.GetObject("Protect32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap PS
        {
            get
            {
                object obj = ResourceManager.GetObject("PS", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Recover
        {
            get
            {
                object obj = ResourceManager.GetObject("Recover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Refresh
        {
            get
            {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap RegisterLogo
        {
            get
            {
                // The key "registerLogo" starts lowercase. The Register form uses this image on
                // label3 in its top-left corner.
                object obj = ResourceManager.GetObject("registerLogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Remove
        {
            get
            {
                object obj = ResourceManager.GetObject("Remove", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Scan
        {
            get
            {
                // The key is lowercase "scan", so the case-sensitive lookup needs that exact
                // spelling.
                object obj = ResourceManager.GetObject("scan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Secure
        {
            get
            {
                object obj = ResourceManager.GetObject("Secure", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap SecureFolderLogo
        {
            get
            {
                // The Register form's lblTitle shows this image, and btnVerify hides that label
                // after the entered code matches.
                object obj = ResourceManager.GetObject("SecureFolderLogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Server
        {
            get
            {
                // The Register form puts this image on label5, the right-hand image in its
                // progress panel.
                object obj = ResourceManager.GetObject("Server", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap StartUpManagerHeader
        {
            get
            {
                object obj = ResourceManager.GetObject("StartUpManagerHeader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap StateIconGood
        {
            get
            {
                // The key "state_icon_good" uses underscores, while the property is PascalCase. It
                // is the only key in this class with separators in it.
                object obj = ResourceManager.GetObject("state_icon_good", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap TopHeader1
        {
            get
            {
                object obj = ResourceManager.GetObject("TopHeader1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap TopHeaderShell
        {
            get
            {
                object obj = ResourceManager.GetObject("TopHeaderShell", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Troubleshoot
        {
            get
            {
                object obj = ResourceManager.GetObject("Troubleshoot", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap TroubleshootSystemHeader
        {
            get
            {
                object obj = ResourceManager.GetObject("TroubleshootSystemHeader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Trusted
        {
            get
            {
                // The key is lowercase "trusted". The Register form uses this image on its
                // Register button.
                object obj = ResourceManager.GetObject("trusted", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Twitter
        {
            get
            {
                // The key is lowercase "twitter", like the other social-media keys in this class.
                object obj = ResourceManager.GetObject("twitter", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap UnProtect
        {
            get
            {
                object obj = ResourceManager.GetObject("UnProtect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Update
        {
            get
            {
                // The Register form uses this image on its Purchase Online button. It is distinct
                // from the "Updating" and "CheckUpdate" entries.
                object obj = ResourceManager.GetObject("Update", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap WebBlockerHeader
        {
            get
            {
                object obj = ResourceManager.GetObject("WebBlockerHeader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap WriteProtect
        {
            get
            {
                object obj = ResourceManager.GetObject("WriteProtect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap XBlue
        {
            get
            {
                // The X- and Z-prefixed getters read keys that start lowercase: "xBlue", "xGreen",
                // "xGrey", "xYellow" and "zBlue".
                object obj = ResourceManager.GetObject("xBlue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap XGreen
        {
            get
            {
                object obj = ResourceManager.GetObject("xGreen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap XGrey
        {
            get
            {
                object obj = ResourceManager.GetObject("xGrey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap XYellow
        {
            get
            {
                object obj = ResourceManager.GetObject("xYellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ZBlue
        {
            get
            {
                object obj = ResourceManager.GetObject("zBlue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap AddFolder
        {
            get
            {
                // From this property to the end of the class, every key matches its property name
                // exactly, with no change of case.
                object obj = ResourceManager.GetObject("AddFolder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap AppBlocker
        {
            get
            {
                object obj = ResourceManager.GetObject("AppBlocker", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap CheckUpdate
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckUpdate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap DriveManager
        {
            get
            {
                // DriveManager reads its own key, apart from DriveManagerHeader and
                // DriveManagerPNG above.
                object obj = ResourceManager.GetObject("DriveManager", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap FolderIcon1
        {
            get
            {
                // FolderIcon1 to FolderIcon4 are four independent keys numbered from 1. Adding a
                // fifth means adding a resource entry and another property.
                object obj = ResourceManager.GetObject("FolderIcon1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap FolderIcon2
        {
            get
            {
                object obj = ResourceManager.GetObject("FolderIcon2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap FolderIcon3
        {
            get
            {
                object obj = ResourceManager.GetObject("FolderIcon3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap FolderIcon4
        {
            get
            {
                object obj = ResourceManager.GetObject("FolderIcon4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IdleImage
        {
            get
            {
                object obj = ResourceManager.GetObject("IdleImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap InsecureButton
        {
            get
            {
                object obj = ResourceManager.GetObject("InsecureButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap KeyImage
        {
            get
            {
                object obj = ResourceManager.GetObject("KeyImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap LockingImage
        {
            get
            {
                object obj = ResourceManager.GetObject("LockingImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap LogoHoverImage
        {
            get
            {
                object obj = ResourceManager.GetObject("LogoHoverImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap MinimizeToTray
        {
            get
            {
                // MinimizeToTray and Minimize read different entries.
                object obj = ResourceManager.GetObject("MinimizeToTray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap OptionsBackground
        {
            get
            {
                object obj = ResourceManager.GetObject("OptionsBackground", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap PanelBackground
        {
            get
            {
                object obj = ResourceManager.GetObject("PanelBackground", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap PowerSwitch
        {
            get
            {
                object obj = ResourceManager.GetObject("PowerSwitch", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap PrivacySweep
        {
            get
            {
                object obj = ResourceManager.GetObject("PrivacySweep", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ProgressImage
        {
            get
            {
                object obj = ResourceManager.GetObject("ProgressImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ProgressText
        {
            get
            {
                // This is another image entry whose name ends in Text; it is returned as a Bitmap
                // like DecryptionText and EncryptionText.
                object obj = ResourceManager.GetObject("ProgressText", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Purchase
        {
            get
            {
                object obj = ResourceManager.GetObject("Purchase", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ReadyImage
        {
            get
            {
                object obj = ResourceManager.GetObject("ReadyImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap RecoverFolder
        {
            get
            {
                object obj = ResourceManager.GetObject("RecoverFolder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap RemoveButton
        {
            get
            {
                object obj = ResourceManager.GetObject("RemoveButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap SecureButton
        {
            get
            {
                object obj = ResourceManager.GetObject("SecureButton", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ShowPassword
        {
            get
            {
                object obj = ResourceManager.GetObject("ShowPassword", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap StartUpManager
        {
            get
            {
                object obj = ResourceManager.GetObject("StartUpManager", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Title
        {
            get
            {
                // Title and TitleImage are two separate keys.
                object obj = ResourceManager.GetObject("Title", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap TitleImage
        {
            get
            {
                object obj = ResourceManager.GetObject("TitleImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap TrayOpen
        {
            get
            {
                object obj = ResourceManager.GetObject("TrayOpen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap TroubleshootSystem
        {
            get
            {
                object obj = ResourceManager.GetObject("TroubleshootSystem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap UnlockIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("UnlockIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap Updating
        {
            get
            {
                // Updating and Update read different entries even though the names differ only in
                // their ending.
                object obj = ResourceManager.GetObject("Updating", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap UsbLocked
        {
            get
            {
                // UsbLocked and UsbUnlocked are a pair of separate keys, each looked up on its
                // own.
                object obj = ResourceManager.GetObject("UsbLocked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap UsbUnlocked
        {
            get
            {
                object obj = ResourceManager.GetObject("UsbUnlocked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap WebsiteBlocker
        {
            get
            {
                object obj = ResourceManager.GetObject("WebsiteBlocker", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap WriteProtectUsb
        {
            get
            {
                // WriteProtectUsb is a different key from WriteProtect above.
                object obj = ResourceManager.GetObject("WriteProtectUsb", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

namespace a.ἒ
{
    /// <summary>
    /// The image that DriveManager's browse label asks for under this name, served from the same
    /// resource set as a.Properties.Resources.
    /// </summary>
    internal static class Ὤ
    {
        internal static global::System.Drawing.Bitmap ὶ
        {
            get
            {
                // This property reads through Resources.ResourceManager and Resources.Culture
                // rather than its own manager, so it shares the cached manager and any culture
                // assigned there. Its key is the same single character as the property name, and a
                // missing entry yields null.
                return ((global::System.Drawing.Bitmap)(a.Properties.Resources.ResourceManager.GetObject("ὶ", a.Properties.Resources.Culture)));
            }
        }
    }
}
