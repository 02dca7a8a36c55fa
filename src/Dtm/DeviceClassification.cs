/*
 * Describes a device's classification: a required Id from a fixed list of device kinds, plus an
 * optional DomainId from a smaller list of broader domains. Both are data-contract enums.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Class <see cref="DeviceClassification"/> describes the classification of the device the <see cref="TypeInfo"/> refers to
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Pending>")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1720:Identifier contains type name", Justification = "<Pending>")]

	[DataContract]
	public sealed class DeviceClassification : CynorixDatatype<DeviceClassification>
	{
		/// <summary>
		/// Both enums mark their members with EnumMember and give no explicit Value, so the data
		/// contract serializer writes each member by its name. Renaming a member changes the
		/// serialized form. The implicit numbers (Flow = 0, Level = 1 and so on) follow declaration
		/// order and only matter in memory.
		/// </summary>
		[DataContract]
		public enum ClassificationId
		{
			[EnumMember]
			Flow,
			[EnumMember]
			Level,
			[EnumMember]
			Pressure,
			[EnumMember]
			Temperature,
			[EnumMember]
			Valve,
			[EnumMember]
			Positioner,
			[EnumMember]
			Actuator,
			[EnumMember]
			Nc_rc,
			[EnumMember]
			Encoder,
			[EnumMember]
			SpeedDrive,
			[EnumMember]
			Hmi,
			[EnumMember]
			AnalogInput,
			[EnumMember]
			AnalogOutput,
			[EnumMember]
			DigitalInput,
			[EnumMember]
			DigitalOutput,
			[EnumMember]
			ElectrochemicalAnalyser,
			[EnumMember]
			DtmSpecific,
			[EnumMember]
			Universal,
			[EnumMember]
			Analyser,
			[EnumMember]
			RemoteIO,
			[EnumMember]
			AnalogCombinedIO,
			[EnumMember]
			DigitalCombinedIO,
			[EnumMember]
			Recorder,
			[EnumMember]
			Controller,
			[EnumMember]
			Angle,
			[EnumMember]
			LimitSwitch,
			[EnumMember]
			Converter,
			[EnumMember]
			Motor,
			[EnumMember]
			Switchboard,
			[EnumMember]
			CircuitBreaker,
			[EnumMember]
			PowerMonitoring,
			[EnumMember]
			DistributionPanel,
			[EnumMember]
			Contactor,
			[EnumMember]
			ProtectionStarter,
			[EnumMember]
			SoftStarter,
			[EnumMember]
			Drive,
			[EnumMember]
			AxisControl,
			[EnumMember]
			MotorControlCenter,
			[EnumMember]
			ControlValve,
			[EnumMember]
			Electrical,
			[EnumMember]
			Density,
			[EnumMember]
			Quality,
			[EnumMember]
			SpeedOrRotaryFrequency,
			[EnumMember]
			Radiation,
			[EnumMember]
			WeightMass,
			[EnumMember]
			DistanceOrPositionPresence,
			[EnumMember]
			PushButton,
			[EnumMember]
			Joystick,
			[EnumMember]
			Keypad,
			[EnumMember]
			PilotLight,
			[EnumMember]
			StackLight,
			[EnumMember]
			Display,
			[EnumMember]
			CombinedButtonsAndLights,
			[EnumMember]
			OperatorStation,
			[EnumMember]
			GeneralInput,
			[EnumMember]
			GeneralOutput,
			[EnumMember]
			CombinedInputOutput,
			[EnumMember]
			Relay,
			[EnumMember]
			Timer,
			[EnumMember]
			Scanner,
			[EnumMember]
			ProgrammableController,
			[EnumMember]
			CommunicationAdapter,
			[EnumMember]
			Gateway
		}

		[DataContract]
		public enum ClassificationDomainId
		{
			[EnumMember]
			PowerDistribution,
			[EnumMember]
			MotionControl,
			[EnumMember]
			Measurement,
			[EnumMember]
			OperatorInterface,
			[EnumMember]
			ModulesAndControllers,
			[EnumMember]
			Communication
		}

		/// <summary>
		/// This is a required member. When the parameterless constructor is used, it stays at the
		/// enum default, which is Flow because Flow is the first member and has the value 0.
		/// </summary>
		[DataMember(IsRequired = true)]
		public ClassificationId Id { get; set; }

		/// <summary>
		/// Nullable, so a domain that was never set can be told apart from PowerDistribution, which
		/// is the domain enum's default value 0.
		/// </summary>
		[DataMember(IsRequired = false)]
		public ClassificationDomainId? DomainId { get; set; }

		/// <summary>
		/// Only Id is set here, so DomainId stays null.
		/// </summary>
		public DeviceClassification(ClassificationId id)
			: base()
		{
			Id = id;
		}

		/// <summary>
		/// Leaves Id at Flow and DomainId at null until they are assigned.
		/// </summary>
		public DeviceClassification()
			: base()
		{
		}
	}
}
