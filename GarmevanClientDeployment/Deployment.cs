/*
 * Holds the settings of one client deployment as properties that raise PropertyChanged, for the
 * wizard pages' bindings and for saving as XML. Every stored property's setter goes through Set,
 * which skips equal values and notifies under the property's own name. Enum settings also have
 * bool views for radio buttons; these go through Select and notify under the stored property's
 * name. The [XmlIgnore] members are such views or derived values, so only stored values reach the
 * XML. Selection filters live in a BindingList and are saved through Filters as "Description=Mask"
 * strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Garmevan.Configuration;

namespace Garmevan.ClientDeployment
{
    public enum ClientLocale
    {
        SameAsOperatingSystem,
        SameAsInstaller
    }

    public enum Platform
    {
        X86,
        X64,
        IA64
    }

    public enum InstallerUIType
    {
        None,
        FolderOnly,
        Minimal,
        FeaturesAndFolder
    }

    public enum SkippedBackupsWarningType
    {
        DontWarn,
        WarnImmediately,
        WarnAfter4Days
    }

    /// <summary>One backup selection filter: a named file mask.</summary>
    public class SelectionFilter
    {
        public string Description { get; set; }
        public string Mask { get; set; }

        public bool IsValid
        {
            // Both parts must be non-empty; a filter read from a string with no '=' has no mask
            // and is therefore not valid.
            get { return !string.IsNullOrEmpty(Description) && !string.IsNullOrEmpty(Mask); }
        }
    }

    /// <summary>
    /// The settings of one deployment: what the wizard's pages bind to and what is saved as XML.
    /// The Is* and radio-button properties are views of one stored value each: setting a view to
    /// true selects its value, setting it to false (an unchecked radio button) changes nothing.
    /// </summary>
    public class Deployment : INotifyPropertyChanged
    {
        /// <summary>
        /// The proxy type is stored as one of these display names. ProxyTypeRequiresHost depends on
        /// their order, so the two types that need a host must stay at index 2 and above.
        /// </summary>
        private static readonly string[] proxyTypeNames = { "No Proxy", "Automatic", "HTTP Proxy", "SOCKS Proxy" };

        public event PropertyChangedEventHandler PropertyChanged;

        private string accountCreateKey, accountGroupName, accountNameDefault, brandId, nameServerIP;
        /// <summary>
        /// proxyType starts as "No Proxy" and the installer locale as en-US, even without the
        /// defaults constructor.
        /// </summary>
        private string proxyHost, proxyPort, proxyType = proxyTypeNames[0], locale = "en-US";
        private bool allowAccountCreation, autoBackupEnabled, crlCheckingEnabled, confirmPassword, customFieldsEnabled;
        private bool displayLicence, displayLicenceEnabled, exclusionCutOffDateEnabled, exclusionsEnabled, fsb;
        private bool getLatestClientUpdates, getLatestJRE, includeJRE, initialSelectionEnabled, isLocal, isMinTimeAndDisk;
        private bool remoteAccess, runAsBackupOperator, showAdvancedSEOptions, useDialup;
        private bool restrictAccountSettingsChange, restrictBackupCancel, restrictPasswordChange;
        private bool restrictProgramOptionsChange, restrictScheduleChange, restrictSelectionChange;
        /// <summary>
        /// exclusionCutOffDate starts at today's date; autoBackupTime starts at DateTime's zero
        /// value unless the defaults constructor sets it.
        /// </summary>
        private DateTime autoBackupTime, exclusionCutOffDate = DateTime.Today;
        private ClientLocale clientLocale;
        private ClientEdition edition = ClientEdition.SE;
        private Platform osPlatform;
        private InstallerUIType installerUI = InstallerUIType.FolderOnly;
        private SkippedBackupsWarningType skippedBackupsWarning = SkippedBackupsWarningType.WarnAfter4Days;
        private int eseProtocolVersion, seDlprotocolVersion, maxSnoozeCount;
        /// <summary>
        /// The array fields are never null: they start empty, and their setters turn null into an
        /// empty array.
        /// </summary>
        private string[] customClientSettings = new string[0], customFields = new string[0];
        private string[] exclusions = new string[0], extraFiles = new string[0], initialSelection = new string[0];

        public Deployment()
        {
            // Both lists are created here, so every constructor, including the parameterless one,
            // has them before any setter runs.
            PropertyOverridesList = new List<string>();
            SelectionFilters = new BindingList<SelectionFilter>();
            // Every add, removal or reset of the filter list is reported as a change of Filters,
            // the string form that is saved.
            SelectionFilters.ListChanged += (s, e) => OnPropertyChanged("Filters");
        }

        /// <summary>A new deployment with the wizard's defaults.</summary>
        public Deployment(bool withDefaults) : this()
        {
            // The defaults go straight into the fields, so no PropertyChanged is raised for them.
            if (!withDefaults) return;
            autoBackupEnabled = true;
            // Noon of the day the deployment is created.
            autoBackupTime = DateTime.Today.AddHours(12);
            getLatestClientUpdates = true;
            getLatestJRE = true;
            isLocal = true;
            isMinTimeAndDisk = true;
            confirmPassword = true;
            maxSnoozeCount = 3;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Equal values return without notifying. Arrays compare by reference, so assigning a
            // new array with the same items still notifies.
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        // A view's setter: true selects the value, false changes nothing.
        private void Select<T>(ref T field, bool selected, T value, [CallerMemberName] string propertyName = null)
        {
            // Unchecking a radio button calls this with false and is ignored; the newly checked
            // button's own setter selects the value. The notification uses the stored property's
            // name passed in, not the view's.
            if (selected) Set(ref field, value, propertyName);
        }

        public string AccountCreateKey { get { return accountCreateKey; } set { Set(ref accountCreateKey, value); } }
        public string AccountGroupName { get { return accountGroupName; } set { Set(ref accountGroupName, value); } }
        public string AccountNameDefault { get { return accountNameDefault; } set { Set(ref accountNameDefault, value); } }
        public bool AllowAccountCreation { get { return allowAccountCreation; } set { Set(ref allowAccountCreation, value); } }
        public bool AutoBackupEnabled { get { return autoBackupEnabled; } set { Set(ref autoBackupEnabled, value); } }
        public DateTime AutoBackupTime { get { return autoBackupTime; } set { Set(ref autoBackupTime, value); } }
        public string BrandId { get { return brandId; } set { Set(ref brandId, value); } }
        public bool CRLCheckingEnabled { get { return crlCheckingEnabled; } set { Set(ref crlCheckingEnabled, value); } }
        public ClientLocale ClientLocale { get { return clientLocale; } set { Set(ref clientLocale, value); } }
        public bool ConfirmPassword { get { return confirmPassword; } set { Set(ref confirmPassword, value); } }
        /// <summary>
        /// Null becomes an empty array, so readers such as the installer build can enumerate it
        /// without a null check.
        /// </summary>
        public string[] CustomClientSettingsAsArray { get { return customClientSettings; } set { Set(ref customClientSettings, value ?? new string[0]); } }
        public string[] CustomFields { get { return customFields; } set { Set(ref customFields, value ?? new string[0]); } }
        public bool CustomFieldsEnabled { get { return customFieldsEnabled; } set { Set(ref customFieldsEnabled, value); } }
        public bool DisplayLicence { get { return displayLicence; } set { Set(ref displayLicence, value); } }
        public bool DisplayLicenceEnabled { get { return displayLicenceEnabled; } set { Set(ref displayLicenceEnabled, value); } }
        public int EseProtocolVersion { get { return eseProtocolVersion; } set { Set(ref eseProtocolVersion, value); } }
        public DateTime ExclusionCutOffDate { get { return exclusionCutOffDate; } set { Set(ref exclusionCutOffDate, value); } }
        public bool ExclusionCutOffDateEnabled { get { return exclusionCutOffDateEnabled; } set { Set(ref exclusionCutOffDateEnabled, value); } }
        public string[] Exclusions { get { return exclusions; } set { Set(ref exclusions, value ?? new string[0]); } }
        public bool ExclusionsEnabled { get { return exclusionsEnabled; } set { Set(ref exclusionsEnabled, value); } }
        public string[] ExtraFiles { get { return extraFiles; } set { Set(ref extraFiles, value ?? new string[0]); } }
        public bool FSB { get { return fsb; } set { Set(ref fsb, value); } }
        public bool GetLatestClientUpdates { get { return getLatestClientUpdates; } set { Set(ref getLatestClientUpdates, value); } }
        public bool GetLatestJRE { get { return getLatestJRE; } set { Set(ref getLatestJRE, value); } }
        public bool IncludeJRE { get { return includeJRE; } set { Set(ref includeJRE, value); } }
        public string[] InitialSelection { get { return initialSelection; } set { Set(ref initialSelection, value ?? new string[0]); } }
        public bool InitialSelectionEnabled { get { return initialSelectionEnabled; } set { Set(ref initialSelectionEnabled, value); } }
        public int MaxSnoozeCount { get { return maxSnoozeCount; } set { Set(ref maxSnoozeCount, value); } }
        public string NameServerIP { get { return nameServerIP; } set { Set(ref nameServerIP, value); } }
        public string ProxyHost { get { return proxyHost; } set { Set(ref proxyHost, value); } }
        public string ProxyPort { get { return proxyPort; } set { Set(ref proxyPort, value); } }
        public bool RemoteAccess { get { return remoteAccess; } set { Set(ref remoteAccess, value); } }
        public bool RestrictAccountSettingsChange { get { return restrictAccountSettingsChange; } set { Set(ref restrictAccountSettingsChange, value); } }
        public bool RestrictBackupCancel { get { return restrictBackupCancel; } set { Set(ref restrictBackupCancel, value); } }
        public bool RestrictPasswordChange { get { return restrictPasswordChange; } set { Set(ref restrictPasswordChange, value); } }
        public bool RestrictProgramOptionsChange { get { return restrictProgramOptionsChange; } set { Set(ref restrictProgramOptionsChange, value); } }
        public bool RestrictScheduleChange { get { return restrictScheduleChange; } set { Set(ref restrictScheduleChange, value); } }
        public bool RestrictSelectionChange { get { return restrictSelectionChange; } set { Set(ref restrictSelectionChange, value); } }
        public bool RunAsBackupOperator { get { return runAsBackupOperator; } set { Set(ref runAsBackupOperator, value); } }
        public int SeDlprotocolVersion { get { return seDlprotocolVersion; } set { Set(ref seDlprotocolVersion, value); } }
        public bool ShowAdvancedSEOptions { get { return showAdvancedSEOptions; } set { Set(ref showAdvancedSEOptions, value); } }
        public bool UseDialup { get { return useDialup; } set { Set(ref useDialup, value); } }
        /// <summary>
        /// Each entry of the form NAME=value becomes an installer property. Being a plain
        /// auto-property, its setter raises no PropertyChanged.
        /// </summary>
        public List<string> PropertyOverridesList { get; set; }

        [XmlIgnore]
        public bool IsLoaded { get; set; }

        public ClientEdition Edition { get { return edition; } set { Set(ref edition, value); } }

        [XmlIgnore]
        public string EditionAsString
        {
            // The plain client's edition is named DL here, while SE and ESE use their enum names;
            // this string is what the brand update lookup receives.
            get { return edition == ClientEdition.PlainClient ? "DL" : edition.ToString(); }
        }

        [XmlIgnore]
        public bool IsDL
        {
            get { return edition == ClientEdition.PlainClient; }
            // Choosing DL, like ESE, also clears RunAsBackupOperator. For example, a
            // backup-operator deployment switched to DL and later back via IsSE reads as standard
            // SE.
            set { if (value) { Edition = ClientEdition.PlainClient; RunAsBackupOperator = false; } }
        }

        [XmlIgnore]
        public bool IsSE
        {
            get { return edition == ClientEdition.SE; }
            // Unlike the other edition views, this one leaves RunAsBackupOperator alone, so
            // selecting SE returns to whichever SE variant was stored.
            set { Select(ref edition, value, ClientEdition.SE, "Edition"); }
        }

        [XmlIgnore]
        public bool IsStandardSE
        {
            // These two views split SE by RunAsBackupOperator: with the flag off it reads as
            // standard, with it on as backup operator; other editions read false for both.
            get { return IsSE && !runAsBackupOperator; }
            set { if (value) { Edition = ClientEdition.SE; RunAsBackupOperator = false; } }
        }

        [XmlIgnore]
        public bool IsBackupOperator
        {
            get { return IsSE && runAsBackupOperator; }
            // Sets the edition and then the flag through their own setters, so listeners see
            // Edition and RunAsBackupOperator notifications but none under this view's name.
            set { if (value) { Edition = ClientEdition.SE; RunAsBackupOperator = true; } }
        }

        [XmlIgnore]
        public bool IsESE
        {
            get { return edition == ClientEdition.ESE; }
            set { if (value) { Edition = ClientEdition.ESE; RunAsBackupOperator = false; } }
        }

        [XmlIgnore]
        public string OSAsString { get { return "windows"; } }

        public Platform OSPlatform { get { return osPlatform; } set { Set(ref osPlatform, value); } }

        [XmlIgnore]
        public string OSPlatformAsString { get { return osPlatform.ToString(); } }

        [XmlIgnore]
        public bool OSPlatformX86
        {
            get { return osPlatform == Platform.X86; }
            // Platform.IA64 has no view, so a deployment stored with it leaves both platform radio
            // buttons unchecked.
            set { Select(ref osPlatform, value, Platform.X86, "OSPlatform"); }
        }

        [XmlIgnore]
        public bool OSPlatformX64
        {
            get { return osPlatform == Platform.X64; }
            set { Select(ref osPlatform, value, Platform.X64, "OSPlatform"); }
        }

        // The optimisation page binds one radio button of each pair, so these two are plain values
        // and their partners read the opposite.
        public bool IsLocal { get { return isLocal; } set { Set(ref isLocal, value); } }

        /// <summary>
        /// Either side writes the stored flag: IsRemote = true makes isLocal false, and IsRemote =
        /// false makes it true again.
        /// </summary>
        [XmlIgnore]
        public bool IsRemote { get { return !isLocal; } set { IsLocal = !value; } }

        public bool IsMinTimeAndDisk { get { return isMinTimeAndDisk; } set { Set(ref isMinTimeAndDisk, value); } }

        [XmlIgnore]
        public bool IsMinTxSize { get { return !isMinTimeAndDisk; } set { IsMinTimeAndDisk = !value; } }

        public SkippedBackupsWarningType SkippedBackupsWarning { get { return skippedBackupsWarning; } set { Set(ref skippedBackupsWarning, value); } }

        [XmlIgnore]
        public bool SkippedBackupsWarningDontWarn
        {
            get { return skippedBackupsWarning == SkippedBackupsWarningType.DontWarn; }
            set { Select(ref skippedBackupsWarning, value, SkippedBackupsWarningType.DontWarn, "SkippedBackupsWarning"); }
        }

        [XmlIgnore]
        public bool SkippedBackupsWarningWarnImmediately
        {
            get { return skippedBackupsWarning == SkippedBackupsWarningType.WarnImmediately; }
            set { Select(ref skippedBackupsWarning, value, SkippedBackupsWarningType.WarnImmediately, "SkippedBackupsWarning"); }
        }

        [XmlIgnore]
        public bool SkippedBackupsWarningWarnAfter4Days
        {
            get { return skippedBackupsWarning == SkippedBackupsWarningType.WarnAfter4Days; }
            set { Select(ref skippedBackupsWarning, value, SkippedBackupsWarningType.WarnAfter4Days, "SkippedBackupsWarning"); }
        }

        public InstallerUIType InstallerUI { get { return installerUI; } set { Set(ref installerUI, value); } }

        [XmlIgnore]
        public bool InstallerUINone
        {
            get { return installerUI == InstallerUIType.None; }
            set { Select(ref installerUI, value, InstallerUIType.None, "InstallerUI"); }
        }

        [XmlIgnore]
        public bool InstallerUIFolderOnly
        {
            get { return installerUI == InstallerUIType.FolderOnly; }
            set { Select(ref installerUI, value, InstallerUIType.FolderOnly, "InstallerUI"); }
        }

        [XmlIgnore]
        public bool InstallerUIMinimal
        {
            get { return installerUI == InstallerUIType.Minimal; }
            set { Select(ref installerUI, value, InstallerUIType.Minimal, "InstallerUI"); }
        }

        [XmlIgnore]
        public bool InstallerUIFeaturesAndFolder
        {
            get { return installerUI == InstallerUIType.FeaturesAndFolder; }
            set { Select(ref installerUI, value, InstallerUIType.FeaturesAndFolder, "InstallerUI"); }
        }

        /// <summary>The installer's culture name, such as en-US.</summary>
        public string Locale { get { return locale; } set { Set(ref locale, value); } }

        [XmlIgnore]
        public string[] ProxyTypeNames { get { return proxyTypeNames; } }

        /// <summary>
        /// Saved as the display name itself, for example "HTTP Proxy", not as an index.
        /// </summary>
        public string ProxyTypeAsString { get { return proxyType; } set { Set(ref proxyType, value); } }

        [XmlIgnore]
        public bool ProxyTypeRequiresHost { get { return Array.IndexOf(proxyTypeNames, proxyType) >= 2; } }

        [XmlIgnore]
        public BindingList<SelectionFilter> SelectionFilters { get; private set; }

        /// <summary>The selection filters as "Description=Mask".</summary>
        public string[] Filters
        {
            // A filter "Docs" with mask "*.doc" gives "Docs=*.doc"; a null mask leaves a trailing
            // '=' as in "Docs=".
            get { return SelectionFilters.Select(f => f.Description + "=" + f.Mask).ToArray(); }
            set
            {
                // Clear and each Add raise ListChanged, so Filters notifies once for the clear and
                // once per filter read.
                SelectionFilters.Clear();
                foreach (string filter in value ?? new string[0])
                {
                    // Splits at the first '=': "a=b=c" gives Description "a" and Mask "b=c". With
                    // no '=', the whole string is the description and Mask stays null.
                    int split = filter.IndexOf('=');
                    SelectionFilters.Add(split < 0
                        ? new SelectionFilter { Description = filter }
                        : new SelectionFilter { Description = filter.Substring(0, split), Mask = filter.Substring(split + 1) });
                }
            }
        }

        [XmlIgnore]
        public string[] PropertyOverridesAsArray
        {
            get { return PropertyOverridesList.ToArray(); }
            set
            {
                // The array is copied into a new list, so later changes to the array don't reach
                // the deployment.
                PropertyOverridesList = new List<string>(value ?? new string[0]);
                OnPropertyChanged("PropertyOverridesAsArray");
            }
        }

        [XmlIgnore]
        public bool IsValid
        {
            // Only account creation needs a key: with AllowAccountCreation off any key passes, and
            // with it on a null or empty key makes the deployment invalid.
            get { return !allowAccountCreation || !string.IsNullOrEmpty(accountCreateKey); }
        }
    }
}
