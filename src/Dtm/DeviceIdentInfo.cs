/*
 * Compares the identification a DTM declares for a device with the values a device scan reported,
 * and produces per-field errors plus an overall match level. The abstract DeviceIdentInfo exposes
 * its identity fields only through abstract getters, and DeviceIdentInfo<T> answers each one by
 * asking its ProtocolSpecificIdentInfo object, throwing VerifyException if that object is null.
 * Match requires equal protocol ids, checks each fixed field with DeviceIdentValue.Match, pairs
 * the two property lists by ProtocolSpecificName, and then turns the collected MatchError entries
 * into a MatchLevel. DeviceIdentMatchResult and MatchError carry that outcome, and
 * DeviceIdentInfoTypeAttribute lets an assembly name its concrete ident and scan types.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// The closed type DeviceIdentInfo&lt;ProtocolDeviceIdentInfo&gt; is registered as a known type
    /// so the data contract serializer can handle it where a member is declared as this abstract
    /// base.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceIdentInfo<ProtocolDeviceIdentInfo>))]
    public abstract class DeviceIdentInfo : CynorixDatatype<DeviceIdentInfo>
    {
        /// <summary>
        /// These getters are the only source of the identity fields. The public properties below
        /// call them on every read, so nothing is cached and each read may build a new value.
        /// </summary>
        protected abstract Guid GetProtocolId();
        protected abstract DeviceIdentValue<string> GetManufacturerId();
        protected abstract DeviceIdentValue<string> GetDeviceTypeId();
        protected abstract DeviceIdentValue<string> GetSoftwareRevision();
        protected abstract DeviceIdentValue<string> GetHardwareRevision();
        protected abstract CynorixList<DeviceIdentValue<string>> GetProtocolSpecificProperties();
        protected abstract DeviceIdentValue<string> GetProtocolIdentificationProfile();

        /// <summary>
        /// Serialized first (Order = 1). When it is IdentSupport, CalculateMatchLevel returns
        /// IdentMatch once the required fields agree, whatever the device-specific properties say.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public DeviceSupportLevel SupportLevel { get; set; }

        /// <summary>
        /// These are not data members, so they are never serialized; each read goes to the derived
        /// class.
        /// </summary>
        public Guid ProtocolId { get { return GetProtocolId(); } }
        public DeviceIdentValue<string> ManufacturerId { get { return GetManufacturerId(); } }
        public DeviceIdentValue<string> DeviceTypeId { get { return GetDeviceTypeId(); } }
        public DeviceIdentValue<string> SoftwareRevision { get { return GetSoftwareRevision(); } }
        public DeviceIdentValue<string> HardwareRevision { get { return GetHardwareRevision(); } }
        public DeviceIdentValue<string> ProtocolIdentificationProfile { get { return GetProtocolIdentificationProfile(); } }
        public CynorixList<DeviceIdentValue<string>> ProtocolSpecificProperties { get { return GetProtocolSpecificProperties(); } }

        /// <summary>
        /// Paired by name with the scan's DeviceSpecificProperties. Unlike protocol-specific
        /// errors, any error here only lowers the level to ProtocolMatch and never to NoMatch.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<DeviceIdentValue<string>> DeviceSpecificProperties { get; set; }

        protected DeviceIdentInfo() { }

        protected DeviceIdentInfo(DeviceSupportLevel supportLevel)
        {
            SupportLevel = supportLevel;
        }

        /// <summary>
        /// Every fixed field is checked even after one fails, so the result lists all mismatches
        /// rather than the first. Each failing field records the ident side's ProtocolSpecificName,
        /// read again through its getter.
        /// </summary>
        public DeviceIdentMatchResult Match(DeviceScanInfo deviceScanInfo)
        {
            // A scan from another protocol raises ArgumentException instead of yielding NoMatch,
            // so callers must filter by protocol first.
            if(ProtocolId != deviceScanInfo.ProtocolId) throw new ArgumentException("Passed deviceScanInfo has wrong ProtocolId");

            MatchErrorType? matchErrorType;
            // FullMatch is only a placeholder; CalculateMatchLevel replaces it once all errors are
            // collected.
            var matchResult = new DeviceIdentMatchResult(MatchLevel.FullMatch);
            // PerformMatch sets matchErrorType on every false return, so .Value has a value
            // whenever this branch runs.
            if (!PerformMatch(this.ManufacturerId, deviceScanInfo.ManufacturerId, out matchErrorType))
                matchResult.ManufacturerIdError = new MatchError(this.ManufacturerId.ProtocolSpecificName, matchErrorType.Value);
            if (!PerformMatch(this.DeviceTypeId, deviceScanInfo.DeviceTypeId, out matchErrorType))
                matchResult.DeviceTypeIdError = new MatchError(this.DeviceTypeId.ProtocolSpecificName, matchErrorType.Value);
            if (!PerformMatch(this.SoftwareRevision, deviceScanInfo.SoftwareRevision, out matchErrorType))
                matchResult.SoftwareRevisionError = new MatchError(this.SoftwareRevision.ProtocolSpecificName, matchErrorType.Value);
            if (!PerformMatch(this.HardwareRevision, deviceScanInfo.HardwareRevision, out matchErrorType))
                matchResult.HardwareRevisionError = new MatchError(this.HardwareRevision.ProtocolSpecificName, matchErrorType.Value);
            if (!PerformMatch(this.ProtocolIdentificationProfile, deviceScanInfo.ProtocolIdentificationProfile, out matchErrorType))
                matchResult.ProtocolIdentificationProfileError = new MatchError(this.ProtocolIdentificationProfile.ProtocolSpecificName, matchErrorType.Value);
            // Either list stays null when no property in it failed, which CalculateMatchLevel
            // relies on.
            matchResult.ProtocolSpecificPropertyErrors = MatchPropertyLists(this.ProtocolSpecificProperties, deviceScanInfo.ProtocolSpecificProperties);
            matchResult.DeviceSpecificPropertyErrors = MatchPropertyLists(this.DeviceSpecificProperties, deviceScanInfo.DeviceSpecificProperties);

            // Must run last, because the level is derived from the error fields set above.
            matchResult.MatchLevel = CalculateMatchLevel(matchResult);
            return matchResult;
        }

        /// <summary>
        /// A null ident value means the DTM sets no requirement for that field, so it matches
        /// whatever was scanned, even nothing. Otherwise the value decides through
        /// DeviceIdentValue.Match.
        /// </summary>
        protected static bool PerformMatch(DeviceIdentValue<string> deviceIdentValue, DeviceScanValue deviceScanValue, out MatchErrorType? matchErrorType)
        {
            matchErrorType = null;
            if (deviceIdentValue == null) return true;
            return deviceIdentValue.Match(deviceScanValue, out matchErrorType);
        }

        /// <summary>
        /// Checks run in a fixed order: any fixed-field error gives NoMatch; any protocol-specific
        /// error other than AdditionalScanInfo gives NoMatch; IdentSupport then gives IdentMatch;
        /// any device-specific error gives ProtocolMatch; otherwise FullMatch. Example: the scan
        /// has one extra protocol property and one extra device property, both AdditionalScanInfo;
        /// with a non-IdentSupport level the result is ProtocolMatch, and without the device
        /// property it would be FullMatch.
        /// </summary>
        protected MatchLevel CalculateMatchLevel(DeviceIdentMatchResult matchResult)
        {
            if (matchResult.ManufacturerIdError != null || matchResult.DeviceTypeIdError != null || matchResult.SoftwareRevisionError != null ||
                matchResult.HardwareRevisionError != null || matchResult.ProtocolIdentificationProfileError != null) return MatchLevel.NoMatch;
            // Extra protocol properties found by the scan but not declared by the DTM are
            // tolerated here.
            if (matchResult.ProtocolSpecificPropertyErrors != null)
                foreach (var err in matchResult.ProtocolSpecificPropertyErrors)
                    if (err.MatchErrorType != MatchErrorType.AdditionalScanInfo) return MatchLevel.NoMatch;
            // This check precedes the device-specific one, so device-specific errors never affect
            // an IdentSupport entry.
            if (this.SupportLevel == DeviceSupportLevel.IdentSupport) return MatchLevel.IdentMatch;
            if (matchResult.DeviceSpecificPropertyErrors != null) return MatchLevel.ProtocolMatch;
            return MatchLevel.FullMatch;
        }

        /// <summary>
        /// Matches two name-keyed lists and returns null, never an empty list, when nothing failed.
        /// Example: ident {A = "1", B with pattern "x.*"} and scan {A = "1", C = "7"}: A matches
        /// and is removed, B finds no scan entry so its pattern is tried on "" and fails as
        /// MissingScanInfo, and the leftover C becomes AdditionalScanInfo. A duplicate
        /// ProtocolSpecificName in the scan list makes Dictionary.Add throw ArgumentException.
        /// </summary>
        protected static CynorixList<MatchError> MatchPropertyLists(CynorixList<DeviceIdentValue<string>> identProperties, CynorixList<DeviceScanValue> scanProperties)
        {
            CynorixList<MatchError> matchErrors = null;
            // Capacity is the scan count, or zero when the scan list is null.
            var scanPropertyDict = new System.Collections.Generic.Dictionary<string, DeviceScanValue>(scanProperties != null ? scanProperties.Count : 0);

            if (scanProperties != null)
                foreach (var p in scanProperties)
                    scanPropertyDict.Add(p.ProtocolSpecificName, p);

            if (identProperties != null)
            {
                foreach (var identProperty in identProperties)
                {
                    DeviceScanValue deviceScanValue = null;
                    // Removing the matched entry means whatever is left after the loop is exactly
                    // what the scan reported but the DTM did not declare. A second ident property
                    // with the same name finds nothing and is treated as missing.
                    if (scanPropertyDict.ContainsKey(identProperty.ProtocolSpecificName))
                    {
                        deviceScanValue = scanPropertyDict[identProperty.ProtocolSpecificName];
                        scanPropertyDict.Remove(identProperty.ProtocolSpecificName);
                    }
                    MatchErrorType? matchErrorType = null;
                    // With deviceScanValue still null this reports MissingScanInfo, unless the
                    // property has a pattern that accepts an empty string.
                    if (!PerformMatch(identProperty, deviceScanValue, out matchErrorType))
                    {
                        if (matchErrors == null)
                            matchErrors = new CynorixList<MatchError>();
                        matchErrors.Add(new MatchError(identProperty.ProtocolSpecificName, matchErrorType.Value));
                    }
                }
            }

            // Each remaining scan property gets an AdditionalScanInfo error named after the scan
            // side.
            if (scanPropertyDict.Count > 0)
                foreach (var prop in scanPropertyDict.Values)
                {
                    if (matchErrors == null)
                        matchErrors = new CynorixList<MatchError>();
                    matchErrors.Add(new MatchError(prop.ProtocolSpecificName, MatchErrorType.AdditionalScanInfo));
                }

            // Null when there were no errors; callers treat any non-null list as a failure signal.
            return matchErrors;
        }
    }

    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType DeviceIdentInfoType according to CYNORIX 3.0 spec part 5.3.x
    /// with consideration of the DeviceIdentInfoType-SimpleType @13.1.1 by manifesting the dedicated
    /// generic ProtocolSpecificProperties, which simply reference the protocol specific properties as a value.
    /// The latter helps to support the proposed solution of making CYNORIX version 3 backwards compatible to version 2
    /// in respect to the wrapper generator in an easy manner.
    /// </summary>
    /// <typeparam name="T">Type: any type derived from ProtocolDeviceIdentInfo.</typeparam>
    [DataContract(Name = "DeviceIdentInfo_{0}")]
    public sealed class DeviceIdentInfo<T> : DeviceIdentInfo where T : ProtocolDeviceIdentInfo
    {
        /// <summary>
        /// The only serialized protocol data; every overridden getter below reads from it.
        /// </summary>
        [DataMember(IsRequired = true)]
        public T ProtocolSpecificIdentInfo { get; set; }

        public DeviceIdentInfo() { }

        /// <summary>
        /// The argument named protocolSpecificProperties becomes ProtocolSpecificIdentInfo.
        /// </summary>
        public DeviceIdentInfo(DeviceSupportLevel supportLevel, T protocolSpecificProperties)
            : base(supportLevel)
        {
            this.ProtocolSpecificIdentInfo = protocolSpecificProperties;
        }

        /// <summary>
        /// Called first in every override, so a missing inner object shows up as VerifyException
        /// with a clear message and not as a null dereference.
        /// </summary>
        private void ProtocolSpecificPropertiesCheck()
        {
            if (ProtocolSpecificIdentInfo == null)
                throw new VerifyException("ProtocolSpecificIdentInfo property is marked as required but is null!");
        }

        /// <summary>
        /// Match compares this id with the scan's before anything else, so this is the first place
        /// a null inner object surfaces there.
        /// </summary>
        protected override Guid GetProtocolId()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.GetProtocolId();
        }

        /// <summary>
        /// Each Transform call runs again on every property read; Match reads ManufacturerId twice
        /// when it fails.
        /// </summary>
        protected override DeviceIdentValue<string> GetManufacturerId()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.TransformManufacturerId();
        }

        protected override DeviceIdentValue<string> GetDeviceTypeId()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.TransformDeviceTypeId();
        }

        protected override DeviceIdentValue<string> GetSoftwareRevision()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.TransformSoftwareRevision();
        }

        protected override DeviceIdentValue<string> GetHardwareRevision()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.TransformHardwareRevision();
        }

        /// <summary>
        /// Whatever list the inner object returns is matched by name against the scan's
        /// protocol-specific properties.
        /// </summary>
        protected override CynorixList<DeviceIdentValue<string>> GetProtocolSpecificProperties()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.TransformProtocolSpecificProperties();
        }

        protected override DeviceIdentValue<string> GetProtocolIdentificationProfile()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificIdentInfo.TransformProtocolIdentificationProfile();
        }
    }

    /// <summary>
    /// Restricted to assemblies and, with AllowMultiple = false, at most once per assembly; it only
    /// holds four Type values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class DeviceIdentInfoTypeAttribute : Attribute
    {
        public Type DeviceIdentInfoType { get; set; }
        public Type ProtocolDeviceIdentInfoType { get; set; }
        public Type DeviceScanInfoType { get; set; }
        public Type ProtocolDeviceScanInfoType { get; set; }
    }
}

namespace Cynorix.Dtm
{
    /// <summary>
    /// For declared fields the name is the ident side's ProtocolSpecificName; for
    /// AdditionalScanInfo it is the scan side's name.
    /// </summary>
    [DataContract]
    public sealed class MatchError : CynorixDatatype<MatchError>
    {
        [DataMember(IsRequired = true)]
        public string DeviceIdentValueName { get; set; }
        [DataMember(IsRequired = true)]
        public MatchErrorType MatchErrorType { get; set; }

        public MatchError() { }

        public MatchError(string deviceIdentValueName, MatchErrorType matchErrorType)
        {
            DeviceIdentValueName = deviceIdentValueName;
            MatchErrorType = matchErrorType;
        }
    }
}

namespace Cynorix.Dtm
{
    /// <summary>
    /// Each single-field error is null when that field matched or the DTM declared nothing for it;
    /// the two lists are null rather than empty when they hold no errors.
    /// </summary>
    [DataContract]
    public sealed class DeviceIdentMatchResult : CynorixDatatype<DeviceIdentMatchResult>
    {
        [DataMember(IsRequired = true)]
        public MatchLevel MatchLevel { get; set; }
        [DataMember(IsRequired = false)]
        public MatchError ManufacturerIdError { get; set; }
        [DataMember(IsRequired = false)]
        public MatchError DeviceTypeIdError { get; set; }
        [DataMember(IsRequired = false)]
        public MatchError SoftwareRevisionError { get; set; }
        [DataMember(IsRequired = false)]
        public MatchError ProtocolIdentificationProfileError { get; set; }
        [DataMember(IsRequired = false)]
        public MatchError HardwareRevisionError { get; set; }
        [DataMember(IsRequired = false)]
        public CynorixList<MatchError> ProtocolSpecificPropertyErrors { get; set; }
        [DataMember(IsRequired = false)]
        public CynorixList<MatchError> DeviceSpecificPropertyErrors { get; set; }

        public DeviceIdentMatchResult() { }
        /// <summary>
        /// Match builds it with FullMatch and overwrites the level after collecting errors.
        /// </summary>
        public DeviceIdentMatchResult(MatchLevel matchLevel) {
            this.MatchLevel = matchLevel;
        }
    }
}

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType DeviceIdentValueType according to CYNORIX 3.0 spec part 5.3.8
    /// </summary>
    /// <typeparam name="T">Type: of the value, usually a string.</typeparam>
    [DataContract(Name = "DeviceIdentValue_{0}")]
    public sealed class DeviceIdentValue<T> : CynorixDatatype<DeviceIdentValue<T>>
    {
        /// <summary>
        /// Key used to find the same-named scan value in MatchPropertyLists and the name reported
        /// in MatchError.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProtocolSpecificName { get; set; }
        /// <summary>
        /// Verify requires exactly one of Value and RegularExpressions; Match uses the patterns
        /// whenever they are set and otherwise compares Value.ToString().
        /// </summary>
        [DataMember(IsRequired = false)]
        public T Value { get; set; }
        [DataMember(IsRequired = false)]
        public CynorixList<RegularExpression> RegularExpressions { get; set; }

        /// <summary>
        /// Constructs an uninitialized object instance needed by the deserializer.
        /// </summary>
        public DeviceIdentValue() { }

        /// <summary>
        /// Constructs an object instance with parameters for all members.
        /// </summary>
        /// <param name="value">Initial Value to be assigned to corresponding member</param>
        public DeviceIdentValue(T value)
        {
            Value = value;
        }

        /// <summary>
        /// Constructs an object instance with parameters for all members.
        /// </summary>
        /// <param name="regularExpressions">Initial RegularExpressions to be assigned to corresponding member</param>
        public DeviceIdentValue(CynorixList<RegularExpression> regularExpressions)
        {
            RegularExpressions = regularExpressions;
        }

        /// <summary>
        /// Constructs an object instance with parameters for all members.
        /// </summary>
        /// <param name="name">Initial ProtocolSpecificName to be assigned to corresponding member</param>
        /// <param name="value">Initial Value to be assigned to corresponding member</param>
        public DeviceIdentValue(string name, T value)
        {
            ProtocolSpecificName = name;
            Value = value;
        }

        /// <summary>
        /// Constructs an object instance with parameters for all members.
        /// </summary>
        /// <param name="name">Initial ProtocolSpecificName to be assigned to corresponding member</param>
        /// <param name="regularExpressions">Initial RegularExpressions to be assigned to corresponding member</param>
        public DeviceIdentValue(string name, CynorixList<RegularExpression> regularExpressions)
        {
            ProtocolSpecificName = name;
            RegularExpressions = regularExpressions;
        }

        /// <summary>
        /// Paths: no scan value or an empty one gives MissingScanInfo unless a pattern accepts "";
        /// otherwise patterns, if set, decide; otherwise an exact, case-sensitive string
        /// comparison. Example: Value "5" matches scan "5" but "05" fails with StringCompareFailed.
        /// </summary>
        public bool Match(DeviceScanValue deviceScanValue, out MatchErrorType? matchErrorType)
        {
            matchErrorType = null;

            // No Value detected	        -->     RegularExpressions is used if defined
            // else                         -->     MatchErrorReason = missingScanInformation
            // which is an indication that the DTM manufacturer
            // forgets to write the scan information
            if (deviceScanValue == null || string.IsNullOrEmpty(deviceScanValue.Value))
            {
                if (this.RegularExpressions != null)
                {
                    // A fresh empty scan value lets a pattern such as ".*" still succeed when the
                    // scan reported nothing.
                    var result = MatchRegularExpressions(new DeviceScanValue(this.ProtocolSpecificName, string.Empty), out matchErrorType);
                    // A pattern failure on a missing value is reported as MissingScanInfo, not
                    // RegularExpressionFailed.
                    if (result == false)
                        matchErrorType = MatchErrorType.MissingScanInfo;

                    return result;
                }
                else
                {
                    matchErrorType = MatchErrorType.MissingScanInfo;
                    return false;
                }
            }

            // Value detected	            -->     process RegularExpressions if defined
            if (this.RegularExpressions != null)
                return MatchRegularExpressions(deviceScanValue, out matchErrorType);
            else
                // Value detected	        -->     else process StringCompare
                if (this.Value.ToString() == deviceScanValue.Value)
                return true;
            else
            {
                matchErrorType = MatchErrorType.StringCompareFailed;
                return false;
            }
        }

        /// <summary>
        /// A pattern only counts when it matches the whole scanned value: it is anchored at both
        /// ends, so pattern "1.2" fails on "1.23" and "FM|FM-[0-9]+" matches "FM-100". Any one
        /// accepting pattern is enough.
        /// </summary>
        private bool MatchRegularExpressions(DeviceScanValue deviceScanValue, out MatchErrorType? matchErrorType)
        {
            // A non-null but empty pattern list accepts nothing and yields
            // RegularExpressionFailed. Each call builds a new Regex, and pattern text that is not
            // a valid expression makes the Regex constructor throw ArgumentException.
            matchErrorType = null;
            foreach (var regularExpression in this.RegularExpressions)
            {
                var regex = new System.Text.RegularExpressions.Regex(@"\A(?:" + regularExpression.Text + @")\z");
                if (regex.IsMatch(deviceScanValue.Value))
                    return true;
            }

            matchErrorType = MatchErrorType.RegularExpressionFailed;
            return false;
        }

        /// <summary>
        /// Rules: at least one of Value and RegularExpressions must be set, not both; a string
        /// Value must not be empty; the pattern list and any IVerifiable value are checked in turn.
        /// </summary>
        public override void Verify()
        {
            var val = Value;
            if (val == null && RegularExpressions == null)
                throw new VerifyException("RegularExpression shall be specified if Value is null!");
            if (RegularExpressions != null)
            {
                if (val != null)
                    throw new VerifyException("RegularExpression shall not be specified if Value is specified!");
                RegularExpressions.Verify();
            }
            if (val != null)
            {
                // The as-cast yields null for non-string values, so only string values are tested
                // for emptiness.
                if (val as string == string.Empty)
                    throw new VerifyException("Value should not be empty!");
                if (val is IVerifiable)
                    (val as IVerifiable).Verify();
            }
        }
    }
}
