/*
 * Holds one snapshot of a laser machine's hardware state, capabilities and calibration values as a
 * Thrift struct, and converts it to and from a Thrift protocol stream. Each public property stores
 * into a private field and raises a matching flag in __isset. Read assigns through those
 * properties as fields arrive, so on a fresh instance the flags record which fields the stream
 * carried. Write and ToString check the flags, plus a null check for reference-typed members, to
 * decide what to emit. Read accepts fields in any order and skips unknown or mistyped ones. Write
 * emits present fields in ascending field-ID order and ends with a stop marker.
 */
namespace PELVEBEX.LaserSystem {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

	/// <summary>
	/// Mutable struct-like class whose members are optional: a member counts as present only when
	/// its __isset flag is true. Nothing here synchronizes access, so a caller that shares one
	/// instance across threads has to coordinate Read, Write and property changes itself. Two
	/// things define the wire format: each member's field ID and its Thrift type. Both appear in
	/// the Read switch and in the Write blocks, and the two must stay in agreement.
	/// </summary>
	[Serializable]
	internal class Machine : TBase
	{
		/// <summary>
		/// Installed lasers keyed by port enum; each value is a nested struct that reads and writes
		/// itself through the same protocol, so its wire layout is defined by the Laser type rather
		/// than here.
		/// </summary>
		private Dictionary<LaserPort, Laser> _lasers;
		private Model _model;
		private Position _laserPosition;
		private Position _carriageCameraPosition;
		private Position _probePosition;
		private DiagnosticPositions _diagnosticPositions;
		private bool _hasMovableZTable;
		private MachinePositionRange _positionRange;
		private string _serialNumber;
		/// <summary>
		/// Active alarms as a set of enum values; on the wire each member travels as a 32-bit
		/// integer inside a Thrift set.
		/// </summary>
		private THashSet<Alarm> _alarms;
		private MachineSettings _settings;
		/// <summary>
		/// Maps each interlock to its sense; both key and value are enums, so the wire map is
		/// integer-to-integer.
		/// </summary>
		private Dictionary<Interlock, InterlockSense> _interlocks;
		private Class4Sensors _class4;
		private bool _isTopDoorClosedAndTintedViewingWindowInstalled;
		private AxisState _xyAxisState;
		private AxisState _rAxisState;
		private AxisState _zAxisState;
		private bool _hasControlPanel;
		private AutofocusProbe _autofocusProbe;
		private CarriageAxis _carriageAxis;
		private ProbeInductance _probeInductance;
		private VacuumHoldDown _vacuumHoldDown;
		private ControllableLedLighting _controllableLedLighting;
		private bool _isLaserAbleToFire;
		/// <summary>
		/// Length values in this class are doubles named with an Inches suffix; nothing here
		/// converts units, so the number on the wire is the number stored.
		/// </summary>
		private double _fixtureHeightInches;
		private bool _carriageBusy;
		/// <summary>
		/// Automation pin states are kept as ordered lists of booleans, so an element's position in
		/// the list is the only thing that identifies which pin it belongs to, and Read and Write
		/// both preserve that order.
		/// </summary>
		private List<bool> _automationInputPinStates;
		private List<bool> _automationOutputPinStates;
		private bool _hasUAC;
		private CameraCalibrationValues _carriageCameraCalibration;
		private CameraCalibrationValues _doorCameraCalibration;
		private bool _frontDoorOpen;
		private bool _topDoorOpen;
		/// <summary>
		/// Candidate gas-assist flow values as doubles, written and read in list order.
		/// </summary>
		private List<double> _possibleGasAssistFlowSettings;
		private bool _couldHaveTravelingExhaust;
		private double _powerDensityOpticsCalibratedOffsetInches;
		private double _y1y2OffsetInches;
		private double _maxVectorSpeedInchesPerSecond;
		private double _maxRasterSpeedInchesPerSecond;
		private double _minRotaryDiameterInches;
		private double _maxRotaryDiameterInches;
		private double _fieldWidthInches;
		private double _fieldHeightInches;
		private Fixture _fixture;
		private TargetMarket _targetMarket;
		private ServoStatus _rServo;
		private ServoStatus _xServo;
		private ServoStatus _yServo;
		private ServoStatus _y2Servo;
		/// <summary>
		/// Z-axis motor flags keyed by a flag enum, each with a boolean value.
		/// </summary>
		private Dictionary<MotorFlag, bool> _zFlags;
		private FireSuppressionStatus _fireSuppression;
		private UltraGasAssistStatus _ultraGasAssist;
		private KeypadStatus _keypad;
		private ExhaustFlowStatus _exhaustFlow;
		private PowerDensityOptics _powerDensityOptics;
		private Dictionary<CarriageSensor, bool> _carriageSensors;
		private PowerControlStatus _powerControl;
		/// <summary>
		/// Firmware entries are nested structs; each element is read into a new instance and
		/// written by calling its own Write.
		/// </summary>
		private List<FirmwareVersion> _firmwareVersions;
		private SuperSpeed _superSpeed;
		private List<TransmissionFailures> _transmissionFailures;
		private MotionState _motionState;
		private CalibrationState _calibrationState;
		private AirCompressor _airCompressor;
		private bool _areAxisOffsetsCalibrated;
		/// <summary>
		/// Automation settings come from another namespace, but they serialize through the same
		/// protocol object as a nested struct.
		/// </summary>
		private PELVEBEX.Automation.AutomationSettings _automationSettings;
		private double _distanceTraveledXInches;
		private double _distanceTraveledYInches;
		private double _distanceTraveledRTurns;
		private DimensionalCalibrationDimensions _dimensionalCalibrationDimensions;
		private AirCleanerCartStatus _airCleanerCartStatus;
		private List<PowerDensityOptics> _possiblePowerDensityOptics;
		private bool _isFireSuppressionPossible;
		private bool _isClass4Possible;
		/// <summary>
		/// Upper count of lasers per laser type, stored as a plain 32-bit integer per enum key.
		/// </summary>
		private Dictionary<LaserType, int> _maximumPossibleLasers;
		private bool _isCarriageCameraPossible;
		private bool _isSystemStatusLedsControlPossible;
		private List<EnclosureColor> _possibleEnclosureColors;
		private bool _rAxisCanHome;
		private bool _isCuttingTableZOffsetCalibrated;
		private bool _isRotaryZCalibrated;
		private double _rotaryConeDiameterInches;
		private DoorActuatorStatus _doorActuatorStatus;
		private bool _hasDetectableFiberHead;
		private bool _isFiberHeadDetected;
		/// <summary>
		/// The only plain int member; it goes over the wire as a 32-bit integer with no conversion.
		/// </summary>
		private int _rotaryHomingOffsetSteps;

		/// <summary>
		/// Setting this property replaces the stored reference, so later changes the caller makes
		/// to the same dictionary are visible here and in the next Write. The flag is raised even
		/// when the value is null, but Write and ToString also test for null, so a null assignment
		/// makes the member absent from output.
		/// </summary>
		public Dictionary<LaserPort, Laser> Lasers
		{
			get
			{
				return _lasers;
			}
			set
			{
				__isset.lasers = true;
				this._lasers = value;
			}
		}

		/// <summary>
		/// Enum member: it has no null state, so once the flag is set Write always emits it, even
		/// if the value is the default zero.
		/// </summary>
		public Model Model
		{
			get
			{
				return _model;
			}
			set
			{
				__isset.model = true;
				this._model = value;
			}
		}

		/// <summary>
		/// Position members are nested structs; Read allocates a new Position before filling it, so
		/// any instance a caller held earlier is left untouched and simply dropped from this
		/// object.
		/// </summary>
		public Position LaserPosition
		{
			get
			{
				return _laserPosition;
			}
			set
			{
				__isset.laserPosition = true;
				this._laserPosition = value;
			}
		}

		public Position CarriageCameraPosition
		{
			get
			{
				return _carriageCameraPosition;
			}
			set
			{
				__isset.carriageCameraPosition = true;
				this._carriageCameraPosition = value;
			}
		}

		public Position ProbePosition
		{
			get
			{
				return _probePosition;
			}
			set
			{
				__isset.probePosition = true;
				this._probePosition = value;
			}
		}

		public DiagnosticPositions DiagnosticPositions
		{
			get
			{
				return _diagnosticPositions;
			}
			set
			{
				__isset.diagnosticPositions = true;
				this._diagnosticPositions = value;
			}
		}

		/// <summary>
		/// A false value and a never-set value read the same through this getter; only
		/// __isset.hasMovableZTable tells them apart, and only the flag decides whether Write sends
		/// it.
		/// </summary>
		public bool HasMovableZTable
		{
			get
			{
				return _hasMovableZTable;
			}
			set
			{
				__isset.hasMovableZTable = true;
				this._hasMovableZTable = value;
			}
		}

		public MachinePositionRange PositionRange
		{
			get
			{
				return _positionRange;
			}
			set
			{
				__isset.positionRange = true;
				this._positionRange = value;
			}
		}

		/// <summary>
		/// Serial number string; the setter keeps null as is, and a null value is then left out of
		/// Write and ToString despite the raised flag.
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return _serialNumber;
			}
			set
			{
				__isset.serialNumber = true;
				this._serialNumber = value;
			}
		}

		/// <summary>
		/// Alarm set property; like the other collection properties it hands out the live set, so
		/// adding to it through the getter changes what Write sends without touching the flag.
		/// </summary>
		public THashSet<Alarm> Alarms
		{
			get
			{
				return _alarms;
			}
			set
			{
				__isset.alarms = true;
				this._alarms = value;
			}
		}

		public MachineSettings Settings
		{
			get
			{
				return _settings;
			}
			set
			{
				__isset.settings = true;
				this._settings = value;
			}
		}

		/// <summary>
		/// Interlock map property; assigning a new dictionary raises the flag, while editing the
		/// existing one through the getter leaves the flag as it was.
		/// </summary>
		public Dictionary<Interlock, InterlockSense> Interlocks
		{
			get
			{
				return _interlocks;
			}
			set
			{
				__isset.interlocks = true;
				this._interlocks = value;
			}
		}

		public Class4Sensors Class4
		{
			get
			{
				return _class4;
			}
			set
			{
				__isset.class4 = true;
				this._class4 = value;
			}
		}


        /// <summary>
        /// Carries field ID 96 on the wire even though it sits among much lower IDs here; the
        /// member order in this class has no effect on the wire layout.
        /// </summary>
        public bool IsTopDoorClosedAndTintedViewingWindowInstalled
		{
			get
			{
				return _isTopDoorClosedAndTintedViewingWindowInstalled;
			}
			set
			{
				__isset.isTopDoorClosedAndTintedViewingWindowInstalled = true;
				this._isTopDoorClosedAndTintedViewingWindowInstalled = value;
			}
		}

		/// <summary>
		/// Axis states for the XY, R and Z axes share one enum type but use separate field IDs (33,
		/// 67 and 34), so each can be present or absent on its own.
		/// </summary>
		public AxisState XyAxisState
		{
			get
			{
				return _xyAxisState;
			}
			set
			{
				__isset.xyAxisState = true;
				this._xyAxisState = value;
			}
		}

		public AxisState RAxisState
		{
			get
			{
				return _rAxisState;
			}
			set
			{
				__isset.rAxisState = true;
				this._rAxisState = value;
			}
		}

		public AxisState ZAxisState
		{
			get
			{
				return _zAxisState;
			}
			set
			{
				__isset.zAxisState = true;
				this._zAxisState = value;
			}
		}

		public bool HasControlPanel
		{
			get
			{
				return _hasControlPanel;
			}
			set
			{
				__isset.hasControlPanel = true;
				this._hasControlPanel = value;
			}
		}

		public AutofocusProbe AutofocusProbe
		{
			get
			{
				return _autofocusProbe;
			}
			set
			{
				__isset.autofocusProbe = true;
				this._autofocusProbe = value;
			}
		}

		public CarriageAxis CarriageAxis
		{
			get
			{
				return _carriageAxis;
			}
			set
			{
				__isset.carriageAxis = true;
				this._carriageAxis = value;
			}
		}

		public ProbeInductance ProbeInductance
		{
			get
			{
				return _probeInductance;
			}
			set
			{
				__isset.probeInductance = true;
				this._probeInductance = value;
			}
		}

		public VacuumHoldDown VacuumHoldDown
		{
			get
			{
				return _vacuumHoldDown;
			}
			set
			{
				__isset.vacuumHoldDown = true;
				this._vacuumHoldDown = value;
			}
		}

		public ControllableLedLighting ControllableLedLighting
		{
			get
			{
				return _controllableLedLighting;
			}
			set
			{
				__isset.controllableLedLighting = true;
				this._controllableLedLighting = value;
			}
		}

		public bool IsLaserAbleToFire
		{
			get
			{
				return _isLaserAbleToFire;
			}
			set
			{
				__isset.isLaserAbleToFire = true;
				this._isLaserAbleToFire = value;
			}
		}

		/// <summary>
		/// Double member: as with the other numeric members, 0.0 with the flag set is sent as 0.0,
		/// while 0.0 with the flag clear is not sent at all.
		/// </summary>
		public double FixtureHeightInches
		{
			get
			{
				return _fixtureHeightInches;
			}
			set
			{
				__isset.fixtureHeightInches = true;
				this._fixtureHeightInches = value;
			}
		}

		/// <summary>
		/// Boolean status value; it is present only through its flag, like every value-typed
		/// member.
		/// </summary>
		public bool CarriageBusy
		{
			get
			{
				return _carriageBusy;
			}
			set
			{
				__isset.carriageBusy = true;
				this._carriageBusy = value;
			}
		}

		/// <summary>
		/// Input and output pin lists are independent members with IDs 54 and 86; one can be sent
		/// without the other.
		/// </summary>
		public List<bool> AutomationInputPinStates
		{
			get
			{
				return _automationInputPinStates;
			}
			set
			{
				__isset.automationInputPinStates = true;
				this._automationInputPinStates = value;
			}
		}

		public List<bool> AutomationOutputPinStates
		{
			get
			{
				return _automationOutputPinStates;
			}
			set
			{
				__isset.automationOutputPinStates = true;
				this._automationOutputPinStates = value;
			}
		}

		public bool HasUAC
		{
			get
			{
				return _hasUAC;
			}
			set
			{
				__isset.hasUAC = true;
				this._hasUAC = value;
			}
		}

		/// <summary>
		/// Carriage and door camera calibrations share the CameraCalibrationValues type but use
		/// field IDs 56 and 57, so the receiver tells them apart by ID alone.
		/// </summary>
		public CameraCalibrationValues CarriageCameraCalibration
		{
			get
			{
				return _carriageCameraCalibration;
			}
			set
			{
				__isset.carriageCameraCalibration = true;
				this._carriageCameraCalibration = value;
			}
		}

		public CameraCalibrationValues DoorCameraCalibration
		{
			get
			{
				return _doorCameraCalibration;
			}
			set
			{
				__isset.doorCameraCalibration = true;
				this._doorCameraCalibration = value;
			}
		}
		public bool FrontDoorOpen
		{
			get
			{
				return _frontDoorOpen;
			}
			set
			{
				__isset.frontDoorOpen = true;
				this._frontDoorOpen = value;
			}
		}

		public bool TopDoorOpen
		{
			get
			{
				return _topDoorOpen;
			}
			set
			{
				__isset.topDoorOpen = true;
				this._topDoorOpen = value;
			}
		}

		/// <summary>
		/// Gas-assist flow candidates; an empty list is still sent as a zero-length list when the
		/// flag is set, which differs from leaving the member absent.
		/// </summary>
		public List<double> PossibleGasAssistFlowSettings
		{
			get
			{
				return _possibleGasAssistFlowSettings;
			}
			set
			{
				__isset.possibleGasAssistFlowSettings = true;
				this._possibleGasAssistFlowSettings = value;
			}
		}

		public bool CouldHaveTravelingExhaust
		{
			get
			{
				return _couldHaveTravelingExhaust;
			}
			set
			{
				__isset.couldHaveTravelingExhaust = true;
				this._couldHaveTravelingExhaust = value;
			}
		}

		public double PowerDensityOpticsCalibratedOffsetInches
		{
			get
			{
				return _powerDensityOpticsCalibratedOffsetInches;
			}
			set
			{
				__isset.powerDensityOpticsCalibratedOffsetInches = true;
				this._powerDensityOpticsCalibratedOffsetInches = value;
			}
		}

		/// <summary>
		/// Name kept as it stands; a double travelling under field ID 65.
		/// </summary>
		public double Y1y2OffsetInches
		{
			get
			{
				return _y1y2OffsetInches;
			}
			set
			{
				__isset.y1y2OffsetInches = true;
				this._y1y2OffsetInches = value;
			}
		}

		/// <summary>
		/// Speed limits, rotary diameter bounds and field size are consecutive IDs 24 to 29, all
		/// doubles, written one after another in that order.
		/// </summary>
		public double MaxVectorSpeedInchesPerSecond
		{
			get
			{
				return _maxVectorSpeedInchesPerSecond;
			}
			set
			{
				__isset.maxVectorSpeedInchesPerSecond = true;
				this._maxVectorSpeedInchesPerSecond = value;
			}
		}

		public double MaxRasterSpeedInchesPerSecond
		{
			get
			{
				return _maxRasterSpeedInchesPerSecond;
			}
			set
			{
				__isset.maxRasterSpeedInchesPerSecond = true;
				this._maxRasterSpeedInchesPerSecond = value;
			}
		}

		public double MinRotaryDiameterInches
		{
			get
			{
				return _minRotaryDiameterInches;
			}
			set
			{
				__isset.minRotaryDiameterInches = true;
				this._minRotaryDiameterInches = value;
			}
		}

		public double MaxRotaryDiameterInches
		{
			get
			{
				return _maxRotaryDiameterInches;
			}
			set
			{
				__isset.maxRotaryDiameterInches = true;
				this._maxRotaryDiameterInches = value;
			}
		}

		public double FieldWidthInches
		{
			get
			{
				return _fieldWidthInches;
			}
			set
			{
				__isset.fieldWidthInches = true;
				this._fieldWidthInches = value;
			}
		}

		public double FieldHeightInches
		{
			get
			{
				return _fieldHeightInches;
			}
			set
			{
				__isset.fieldHeightInches = true;
				this._fieldHeightInches = value;
			}
		}

		public Fixture Fixture
		{
			get
			{
				return _fixture;
			}
			set
			{
				__isset.fixture = true;
				this._fixture = value;
			}
		}

		/// <summary>
		/// Enum read and written as a raw 32-bit integer under field ID 107.
		/// </summary>
		public TargetMarket TargetMarket
		{
			get
			{
				return _targetMarket;
			}
			set
			{
				__isset.targetMarket = true;
				this._targetMarket = value;
			}
		}

		/// <summary>
		/// Four servo status members share one struct type and differ only by field ID (71 to 74);
		/// swapping two IDs would silently swap the axes on the receiving side.
		/// </summary>
		public ServoStatus RServo
		{
			get
			{
				return _rServo;
			}
			set
			{
				__isset.rServo = true;
				this._rServo = value;
			}
		}

		public ServoStatus XServo
		{
			get
			{
				return _xServo;
			}
			set
			{
				__isset.xServo = true;
				this._xServo = value;
			}
		}

		public ServoStatus YServo
		{
			get
			{
				return _yServo;
			}
			set
			{
				__isset.yServo = true;
				this._yServo = value;
			}
		}

		public ServoStatus Y2Servo
		{
			get
			{
				return _y2Servo;
			}
			set
			{
				__isset.y2Servo = true;
				this._y2Servo = value;
			}
		}

		/// <summary>
		/// Z-axis flags map property; keys are enum values, values are booleans.
		/// </summary>
		public Dictionary<MotorFlag, bool> ZFlags
		{
			get
			{
				return _zFlags;
			}
			set
			{
				__isset.zFlags = true;
				this._zFlags = value;
			}
		}

		public FireSuppressionStatus FireSuppression
		{
			get
			{
				return _fireSuppression;
			}
			set
			{
				__isset.fireSuppression = true;
				this._fireSuppression = value;
			}
		}

		public UltraGasAssistStatus UltraGasAssist
		{
			get
			{
				return _ultraGasAssist;
			}
			set
			{
				__isset.ultraGasAssist = true;
				this._ultraGasAssist = value;
			}
		}

		public KeypadStatus Keypad
		{
			get
			{
				return _keypad;
			}
			set
			{
				__isset.keypad = true;
				this._keypad = value;
			}
		}

		public ExhaustFlowStatus ExhaustFlow
		{
			get
			{
				return _exhaustFlow;
			}
			set
			{
				__isset.exhaustFlow = true;
				this._exhaustFlow = value;
			}
		}

		/// <summary>
		/// The same enum type is used both for this single value (ID 81) and as the element type of
		/// PossiblePowerDensityOptics (ID 108).
		/// </summary>
		public PowerDensityOptics PowerDensityOptics
		{
			get
			{
				return _powerDensityOptics;
			}
			set
			{
				__isset.powerDensityOptics = true;
				this._powerDensityOptics = value;
			}
		}

		public Dictionary<CarriageSensor, bool> CarriageSensors
		{
			get
			{
				return _carriageSensors;
			}
			set
			{
				__isset.carriageSensors = true;
				this._carriageSensors = value;
			}
		}

		public PowerControlStatus PowerControl
		{
			get
			{
				return _powerControl;
			}
			set
			{
				__isset.powerControl = true;
				this._powerControl = value;
			}
		}

		/// <summary>
		/// Firmware list property; every element must be non-null before Write, because Write calls
		/// each element's own Write method directly.
		/// </summary>
		public List<FirmwareVersion> FirmwareVersions
		{
			get
			{
				return _firmwareVersions;
			}
			set
			{
				__isset.firmwareVersions = true;
				this._firmwareVersions = value;
			}
		}

		public SuperSpeed SuperSpeed
		{
			get
			{
				return _superSpeed;
			}
			set
			{
				__isset.superSpeed = true;
				this._superSpeed = value;
			}
		}

		/// <summary>
		/// List of transmission-failure structs. The element type and the property have the same
		/// name, which the Read and Write code resolves by context.
		/// </summary>
		public List<TransmissionFailures> TransmissionFailures
		{
			get
			{
				return _transmissionFailures;
			}
			set
			{
				__isset.transmissionFailures = true;
				this._transmissionFailures = value;
			}
		}

		public MotionState MotionState
		{
			get
			{
				return _motionState;
			}
			set
			{
				__isset.motionState = true;
				this._motionState = value;
			}
		}

		public CalibrationState CalibrationState
		{
			get
			{
				return _calibrationState;
			}
			set
			{
				__isset.calibrationState = true;
				this._calibrationState = value;
			}
		}

		public AirCompressor AirCompressor
		{
			get
			{
				return _airCompressor;
			}
			set
			{
				__isset.airCompressor = true;
				this._airCompressor = value;
			}
		}

		public bool AreAxisOffsetsCalibrated
		{
			get
			{
				return _areAxisOffsetsCalibrated;
			}
			set
			{
				__isset.areAxisOffsetsCalibrated = true;
				this._areAxisOffsetsCalibrated = value;
			}
		}

		/// <summary>
		/// Typed with the fully qualified automation namespace; Read creates a fresh instance of
		/// that type before filling it.
		/// </summary>
		public PELVEBEX.Automation.AutomationSettings AutomationSettings
		{
			get
			{
				return _automationSettings;
			}
			set
			{
				__isset.automationSettings = true;
				this._automationSettings = value;
			}
		}

		/// <summary>
		/// Accumulated travel values for X and Y in inches and for R in turns, each an independent
		/// optional double.
		/// </summary>
		public double DistanceTraveledXInches
		{
			get
			{
				return _distanceTraveledXInches;
			}
			set
			{
				__isset.distanceTraveledXInches = true;
				this._distanceTraveledXInches = value;
			}
		}

		public double DistanceTraveledYInches
		{
			get
			{
				return _distanceTraveledYInches;
			}
			set
			{
				__isset.distanceTraveledYInches = true;
				this._distanceTraveledYInches = value;
			}
		}

		public double DistanceTraveledRTurns
		{
			get
			{
				return _distanceTraveledRTurns;
			}
			set
			{
				__isset.distanceTraveledRTurns = true;
				this._distanceTraveledRTurns = value;
			}
		}

		public DimensionalCalibrationDimensions DimensionalCalibrationDimensions
		{
			get
			{
				return _dimensionalCalibrationDimensions;
			}
			set
			{
				__isset.dimensionalCalibrationDimensions = true;
				this._dimensionalCalibrationDimensions = value;
			}
		}

		public AirCleanerCartStatus AirCleanerCartStatus
		{
			get
			{
				return _airCleanerCartStatus;
			}
			set
			{
				__isset.airCleanerCartStatus = true;
				this._airCleanerCartStatus = value;
			}
		}

		public List<PowerDensityOptics> PossiblePowerDensityOptics
		{
			get
			{
				return _possiblePowerDensityOptics;
			}
			set
			{
				__isset.possiblePowerDensityOptics = true;
				this._possiblePowerDensityOptics = value;
			}
		}

		public bool IsFireSuppressionPossible
		{
			get
			{
				return _isFireSuppressionPossible;
			}
			set
			{
				__isset.isFireSuppressionPossible = true;
				this._isFireSuppressionPossible = value;
			}
		}

		public bool IsClass4Possible
		{
			get
			{
				return _isClass4Possible;
			}
			set
			{
				__isset.isClass4Possible = true;
				this._isClass4Possible = value;
			}
		}

		/// <summary>
		/// Map property from laser type to a count; values are ints, so no null check applies to
		/// them.
		/// </summary>
		public Dictionary<LaserType, int> MaximumPossibleLasers
		{
			get
			{
				return _maximumPossibleLasers;
			}
			set
			{
				__isset.maximumPossibleLasers = true;
				this._maximumPossibleLasers = value;
			}
		}

		public bool IsCarriageCameraPossible
		{
			get
			{
				return _isCarriageCameraPossible;
			}
			set
			{
				__isset.isCarriageCameraPossible = true;
				this._isCarriageCameraPossible = value;
			}
		}

		public bool IsSystemStatusLedsControlPossible
		{
			get
			{
				return _isSystemStatusLedsControlPossible;
			}
			set
			{
				__isset.isSystemStatusLedsControlPossible = true;
				this._isSystemStatusLedsControlPossible = value;
			}
		}

		public List<EnclosureColor> PossibleEnclosureColors
		{
			get
			{
				return _possibleEnclosureColors;
			}
			set
			{
				__isset.possibleEnclosureColors = true;
				this._possibleEnclosureColors = value;
			}
		}

		public bool RAxisCanHome
		{
			get
			{
				return _rAxisCanHome;
			}
			set
			{
				__isset.rAxisCanHome = true;
				this._rAxisCanHome = value;
			}
		}

		public bool IsCuttingTableZOffsetCalibrated
		{
			get
			{
				return _isCuttingTableZOffsetCalibrated;
			}
			set
			{
				__isset.isCuttingTableZOffsetCalibrated = true;
				this._isCuttingTableZOffsetCalibrated = value;
			}
		}

		/// <summary>
		/// Calibration flags for the cutting-table Z offset and the rotary Z axis use IDs 116 and
		/// 117; each follows the flag-only presence rule for value types.
		/// </summary>
		public bool IsRotaryZCalibrated
		{
			get
			{
				return _isRotaryZCalibrated;
			}
			set
			{
				__isset.isRotaryZCalibrated = true;
				this._isRotaryZCalibrated = value;
			}
		}

		public double RotaryConeDiameterInches
		{
			get
			{
				return _rotaryConeDiameterInches;
			}
			set
			{
				__isset.rotaryConeDiameterInches = true;
				this._rotaryConeDiameterInches = value;
			}
		}

		public DoorActuatorStatus DoorActuatorStatus
		{
			get
			{
				return _doorActuatorStatus;
			}
			set
			{
				__isset.doorActuatorStatus = true;
				this._doorActuatorStatus = value;
			}
		}

		public bool HasDetectableFiberHead
		{
			get
			{
				return _hasDetectableFiberHead;
			}
			set
			{
				__isset.hasDetectableFiberHead = true;
				this._hasDetectableFiberHead = value;
			}
		}

		public bool IsFiberHeadDetected
		{
			get
			{
				return _isFiberHeadDetected;
			}
			set
			{
				__isset.isFiberHeadDetected = true;
				this._isFiberHeadDetected = value;
			}
		}

		/// <summary>
		/// Signed 32-bit step offset; negative values pass through Read and Write unchanged.
		/// </summary>
		public int RotaryHomingOffsetSteps
		{
			get
			{
				return _rotaryHomingOffsetSteps;
			}
			set
			{
				__isset.rotaryHomingOffsetSteps = true;
				this._rotaryHomingOffsetSteps = value;
			}
		}


		/// <summary>
		/// Public presence flags, one per member. Code can clear a flag directly to drop a member
		/// from Write and ToString without resetting the stored value, or set one to force a
		/// value-typed member out with whatever it currently holds.
		/// </summary>
		public Isset __isset;
		/// <summary>
		/// Plain struct of booleans, all false by default, so a new Machine starts with every
		/// member absent. Being a value type, copying __isset into a local variable copies the
		/// flags, and changes to the copy do not reach the Machine.
		/// </summary>
		[Serializable]
		public struct Isset {
			public bool lasers;
			public bool model;
			public bool laserPosition;
			public bool carriageCameraPosition;
			public bool probePosition;
			public bool diagnosticPositions;
			public bool hasMovableZTable;
			public bool positionRange;
			public bool serialNumber;
			public bool alarms;
			public bool settings;
			public bool interlocks;
			public bool class4;
			public bool isTopDoorClosedAndTintedViewingWindowInstalled;
			public bool xyAxisState;
			public bool rAxisState;
			public bool zAxisState;
			public bool hasControlPanel;
			public bool autofocusProbe;
			public bool carriageAxis;
			public bool probeInductance;
			public bool vacuumHoldDown;
			public bool controllableLedLighting;
			public bool isLaserAbleToFire;
			public bool fixtureHeightInches;
			public bool carriageBusy;
			public bool automationInputPinStates;
			public bool automationOutputPinStates;
			public bool hasUAC;
			public bool carriageCameraCalibration;
			public bool doorCameraCalibration;
			public bool frontDoorOpen;
			public bool topDoorOpen;
			public bool possibleGasAssistFlowSettings;
			public bool couldHaveTravelingExhaust;
			public bool powerDensityOpticsCalibratedOffsetInches;
			public bool y1y2OffsetInches;
			public bool maxVectorSpeedInchesPerSecond;
			public bool maxRasterSpeedInchesPerSecond;
			public bool minRotaryDiameterInches;
			public bool maxRotaryDiameterInches;
			public bool fieldWidthInches;
			public bool fieldHeightInches;
			public bool fixture;
			public bool targetMarket;
			public bool rServo;
			public bool xServo;
			public bool yServo;
			public bool y2Servo;
			public bool zFlags;
			public bool fireSuppression;
			public bool ultraGasAssist;
			public bool keypad;
			public bool exhaustFlow;
			public bool powerDensityOptics;
			public bool carriageSensors;
			public bool powerControl;
			public bool firmwareVersions;
			public bool superSpeed;
			public bool transmissionFailures;
			public bool motionState;
			public bool calibrationState;
			public bool airCompressor;
			public bool areAxisOffsetsCalibrated;
			public bool automationSettings;
			public bool distanceTraveledXInches;
			public bool distanceTraveledYInches;
			public bool distanceTraveledRTurns;
			public bool dimensionalCalibrationDimensions;
			public bool airCleanerCartStatus;
			public bool possiblePowerDensityOptics;
			public bool isFireSuppressionPossible;
			public bool isClass4Possible;
			public bool maximumPossibleLasers;
			public bool isCarriageCameraPossible;
			public bool isSystemStatusLedsControlPossible;
			public bool possibleEnclosureColors;
			public bool rAxisCanHome;
			public bool isCuttingTableZOffsetCalibrated;
			public bool isRotaryZCalibrated;
			public bool rotaryConeDiameterInches;
			public bool doorActuatorStatus;
			public bool hasDetectableFiberHead;
			public bool isFiberHeadDetected;
			public bool rotaryHomingOffsetSteps;
		}

		/// <summary>
		/// Leaves every field at its language default and every flag false; writing such an
		/// instance produces only a struct header and a stop marker.
		/// </summary>
		public Machine() {
		}

		/// <summary>
		/// Fills this instance from the protocol by reading field headers until the stop marker and
		/// matching each by ID and wire type. It does not reset anything first: members missing
		/// from the stream keep their earlier values and flags. Each matching case assigns through
		/// the property, which raises the presence flag.
		/// </summary>
		public void Read (TProtocol iprot)
		{
			// Paired with the decrement in the finally block, so the protocol can enforce its
			// nesting limit across nested struct reads. Leaving the depth raised after an
			// exception would count against later reads on the same protocol.
			iprot.IncrementRecursionDepth();
			try
			{
				TField field;
				iprot.ReadStructBegin();
				// Field order on the wire is free; the loop ends only on a Stop type. A stream
				// that ends early makes the protocol's read calls fail instead of ending the loop.
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == TType.Stop) { 
						break;
					}
					// Dispatches on the numeric field ID alone; names are not sent in binary
					// protocols, so the ID is what ties a wire field to a member.
					switch (field.ID)
					{
						// Field 1 must arrive as a map; any other type falls through to Skip so
						// the stream stays aligned. The dictionary is created and assigned before
						// the map header is read, so a failure partway through leaves a partly
						// filled dictionary with its flag already set.
						case 1:
							if (field.Type == TType.Map) {
								Lasers = new Dictionary<LaserPort, Laser>();
								TMap _map1 = iprot.ReadMapBegin();
								for( int _i2 = 0; _i2 < _map1.Count; ++_i2)
								{
									LaserPort _key3;
									Laser _val4;
									// Keys come from a raw 32-bit read cast to the enum; C# does
									// not validate such casts, so an unknown number like 42
									// becomes (LaserPort)42 and is stored as a key.
									_key3 = (LaserPort)iprot.ReadI32();
									_val4 = new Laser();
									_val4.Read(iprot);
									// The indexer overwrites, so if the stream repeats a port, the
									// Laser read last wins and the dictionary ends up with fewer
									// entries than the wire count.
									Lasers[_key3] = _val4;
								}
								iprot.ReadMapEnd();
							}
							else { 
								// Skip consumes the whole value of the unexpected type, including
								// any nested content, so the next ReadFieldBegin starts at a field
								// boundary.
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Enum fields take any integer, as with the map keys: a wire value of 7
						// becomes (Model)7 even if no such named member exists, and Write later
						// sends the same 7 back.
						case 2:
							if (field.Type == TType.I32) {
								Model = (Model)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Nested struct fields always get a new instance, so a repeated field ID
						// replaces the earlier object entirely rather than merging into it.
						case 40:
							if (field.Type == TType.Struct) {
								LaserPosition = new Position();
								LaserPosition.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 41:
							if (field.Type == TType.Struct) {
								CarriageCameraPosition = new Position();
								CarriageCameraPosition.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 42:
							if (field.Type == TType.Struct) {
								ProbePosition = new Position();
								ProbePosition.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 60:
							if (field.Type == TType.Struct) {
								DiagnosticPositions = new DiagnosticPositions();
								DiagnosticPositions.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// The cases follow the member order of the class, not ID order; since the
						// switch matches by value, case order has no effect on behavior.
						case 5:
							if (field.Type == TType.Bool) {
								HasMovableZTable = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 10:
							if (field.Type == TType.Struct) {
								PositionRange = new MachinePositionRange();
								PositionRange.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// String field; the protocol decodes the text, and the result is stored as
						// is, including an empty string.
						case 13:
							if (field.Type == TType.String) {
								SerialNumber = iprot.ReadString();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Elements are read as 32-bit integers and cast to Alarm with no range
						// check. The loop runs exactly the count given in the set header.
						case 16:
							if (field.Type == TType.Set) {
								Alarms = new THashSet<Alarm>();
								TSet _set5 = iprot.ReadSetBegin();
								for( int _i6 = 0; _i6 < _set5.Count; ++_i6)
								{
									Alarm _elem7;
									_elem7 = (Alarm)iprot.ReadI32();
									Alarms.Add(_elem7);
								}
								iprot.ReadSetEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 18:
							if (field.Type == TType.Struct) {
								Settings = new MachineSettings();
								Settings.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Both key and value are enum casts of raw integers; a repeated interlock
						// key keeps the last sense read.
						case 68:
							if (field.Type == TType.Map) {
								Interlocks = new Dictionary<Interlock, InterlockSense>();
								TMap _map8 = iprot.ReadMapBegin();
								for( int _i9 = 0; _i9 < _map8.Count; ++_i9)
								{
									Interlock _key10;
									InterlockSense _val11;
									_key10 = (Interlock)iprot.ReadI32();
									_val11 = (InterlockSense)iprot.ReadI32();
									Interlocks[_key10] = _val11;
								}
								iprot.ReadMapEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 19:
							if (field.Type == TType.Struct) {
								Class4 = new Class4Sensors();
								Class4.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// ID 96 is handled like any other boolean field; the placement of this
						// case in the switch does not matter.
						case 96:
							if (field.Type == TType.Bool) {
								IsTopDoorClosedAndTintedViewingWindowInstalled = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 33:
							if (field.Type == TType.I32) {
								XyAxisState = (AxisState)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 67:
							if (field.Type == TType.I32) {
								RAxisState = (AxisState)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 34:
							if (field.Type == TType.I32) {
								ZAxisState = (AxisState)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 30:
							if (field.Type == TType.Bool) {
								HasControlPanel = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 37:
							if (field.Type == TType.Struct) {
								AutofocusProbe = new AutofocusProbe();
								AutofocusProbe.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 38:
							if (field.Type == TType.Struct) {
								CarriageAxis = new CarriageAxis();
								CarriageAxis.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 39:
							if (field.Type == TType.Struct) {
								ProbeInductance = new ProbeInductance();
								ProbeInductance.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 50:
							if (field.Type == TType.Struct) {
								VacuumHoldDown = new VacuumHoldDown();
								VacuumHoldDown.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 62:
							if (field.Type == TType.Struct) {
								ControllableLedLighting = new ControllableLedLighting();
								ControllableLedLighting.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 52:
							if (field.Type == TType.Bool) {
								IsLaserAbleToFire = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Double fields check for the Double wire type; a value sent as an integer
						// type is skipped rather than converted, leaving the member unset.
						case 51:
							if (field.Type == TType.Double) {
								FixtureHeightInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 53:
							if (field.Type == TType.Bool) {
								CarriageBusy = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Each list field creates its list before reading the header and appends
						// in wire order, so pin positions match their order in the sender's list.
						case 54:
							if (field.Type == TType.List) {
								AutomationInputPinStates = new List<bool>();
								TList _list12 = iprot.ReadListBegin();
								for( int _i13 = 0; _i13 < _list12.Count; ++_i13)
								{
									bool _elem14;
									_elem14 = iprot.ReadBool();
									AutomationInputPinStates.Add(_elem14);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 86:
							if (field.Type == TType.List) {
								AutomationOutputPinStates = new List<bool>();
								TList _list15 = iprot.ReadListBegin();
								for( int _i16 = 0; _i16 < _list15.Count; ++_i16)
								{
									bool _elem17;
									_elem17 = iprot.ReadBool();
									AutomationOutputPinStates.Add(_elem17);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 55:
							if (field.Type == TType.Bool) {
								HasUAC = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 56:
							if (field.Type == TType.Struct) {
								CarriageCameraCalibration = new CameraCalibrationValues();
								CarriageCameraCalibration.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 57:
							if (field.Type == TType.Struct) {
								DoorCameraCalibration = new CameraCalibrationValues();
								DoorCameraCalibration.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 58:
							if (field.Type == TType.Bool) {
								FrontDoorOpen = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 59:
							if (field.Type == TType.Bool) {
								TopDoorOpen = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// The header count bounds the loop; a count of zero yields an empty list
						// that is still marked present.
						case 61:
							if (field.Type == TType.List) {
								PossibleGasAssistFlowSettings = new List<double>();
								TList _list18 = iprot.ReadListBegin();
								for( int _i19 = 0; _i19 < _list18.Count; ++_i19)
								{
									double _elem20;
									_elem20 = iprot.ReadDouble();
									PossibleGasAssistFlowSettings.Add(_elem20);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 63:
							if (field.Type == TType.Bool) {
								CouldHaveTravelingExhaust = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 64:
							if (field.Type == TType.Double) {
								PowerDensityOpticsCalibratedOffsetInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 65:
							if (field.Type == TType.Double) {
								Y1y2OffsetInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 24:
							if (field.Type == TType.Double) {
								MaxVectorSpeedInchesPerSecond = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 25:
							if (field.Type == TType.Double) {
								MaxRasterSpeedInchesPerSecond = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 26:
							if (field.Type == TType.Double) {
								MinRotaryDiameterInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 27:
							if (field.Type == TType.Double) {
								MaxRotaryDiameterInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 28:
							if (field.Type == TType.Double) {
								FieldWidthInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 29:
							if (field.Type == TType.Double) {
								FieldHeightInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Field 9 is placed here among the doubles but is an enum on the wire; the
						// type check is I32.
						case 9:
							if (field.Type == TType.I32) {
								Fixture = (Fixture)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 107:
							if (field.Type == TType.I32) {
								TargetMarket = (TargetMarket)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 71:
							if (field.Type == TType.Struct) {
								RServo = new ServoStatus();
								RServo.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 72:
							if (field.Type == TType.Struct) {
								XServo = new ServoStatus();
								XServo.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 73:
							if (field.Type == TType.Struct) {
								YServo = new ServoStatus();
								YServo.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 74:
							if (field.Type == TType.Struct) {
								Y2Servo = new ServoStatus();
								Y2Servo.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Map from motor flag to boolean; repeated keys resolve to the last value
						// read.
						case 75:
							if (field.Type == TType.Map) {
								ZFlags = new Dictionary<MotorFlag, bool>();
								TMap _map21 = iprot.ReadMapBegin();
								for( int _i22 = 0; _i22 < _map21.Count; ++_i22)
								{
									MotorFlag _key23;
									bool _val24;
									_key23 = (MotorFlag)iprot.ReadI32();
									_val24 = iprot.ReadBool();
									ZFlags[_key23] = _val24;
								}
								iprot.ReadMapEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 76:
							if (field.Type == TType.Struct) {
								FireSuppression = new FireSuppressionStatus();
								FireSuppression.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 77:
							if (field.Type == TType.Struct) {
								UltraGasAssist = new UltraGasAssistStatus();
								UltraGasAssist.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 78:
							if (field.Type == TType.Struct) {
								Keypad = new KeypadStatus();
								Keypad.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 79:
							if (field.Type == TType.Struct) {
								ExhaustFlow = new ExhaustFlowStatus();
								ExhaustFlow.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Read as a single enum value, unlike field 108, which carries a list of
						// the same enum.
						case 81:
							if (field.Type == TType.I32) {
								PowerDensityOptics = (PowerDensityOptics)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 82:
							if (field.Type == TType.Map) {
								CarriageSensors = new Dictionary<CarriageSensor, bool>();
								TMap _map25 = iprot.ReadMapBegin();
								for( int _i26 = 0; _i26 < _map25.Count; ++_i26)
								{
									CarriageSensor _key27;
									bool _val28;
									_key27 = (CarriageSensor)iprot.ReadI32();
									_val28 = iprot.ReadBool();
									CarriageSensors[_key27] = _val28;
								}
								iprot.ReadMapEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 83:
							if (field.Type == TType.Struct) {
								PowerControl = new PowerControlStatus();
								PowerControl.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Each element gets its own FirmwareVersion instance filled by its Read,
						// so elements never share state.
						case 84:
							if (field.Type == TType.List) {
								FirmwareVersions = new List<FirmwareVersion>();
								TList _list29 = iprot.ReadListBegin();
								for( int _i30 = 0; _i30 < _list29.Count; ++_i30)
								{
									FirmwareVersion _elem31;
									_elem31 = new FirmwareVersion();
									_elem31.Read(iprot);
									FirmwareVersions.Add(_elem31);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 87:
							if (field.Type == TType.Struct) {
								SuperSpeed = new SuperSpeed();
								SuperSpeed.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// List of structs, each a new TransmissionFailures instance filled by its
						// own Read, in wire order.
						case 88:
							if (field.Type == TType.List) {
								TransmissionFailures = new List<TransmissionFailures>();
								TList _list32 = iprot.ReadListBegin();
								for( int _i33 = 0; _i33 < _list32.Count; ++_i33)
								{
									TransmissionFailures _elem34;
									_elem34 = new TransmissionFailures();
									_elem34.Read(iprot);
									TransmissionFailures.Add(_elem34);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 91:
							if (field.Type == TType.I32) {
								MotionState = (MotionState)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 92:
							if (field.Type == TType.I32) {
								CalibrationState = (CalibrationState)iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 93:
							if (field.Type == TType.Struct) {
								AirCompressor = new AirCompressor();
								AirCompressor.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 94:
							if (field.Type == TType.Bool) {
								AreAxisOffsetsCalibrated = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// The nested automation struct reads itself through the same protocol,
						// inside the recursion depth already counted here.
						case 95:
							if (field.Type == TType.Struct) {
								AutomationSettings = new PELVEBEX.Automation.AutomationSettings();
								AutomationSettings.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 98:
							if (field.Type == TType.Double) {
								DistanceTraveledXInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 99:
							if (field.Type == TType.Double) {
								DistanceTraveledYInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 100:
							if (field.Type == TType.Double) {
								DistanceTraveledRTurns = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 105:
							if (field.Type == TType.Struct) {
								DimensionalCalibrationDimensions = new DimensionalCalibrationDimensions();
								DimensionalCalibrationDimensions.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 106:
							if (field.Type == TType.Struct) {
								AirCleanerCartStatus = new AirCleanerCartStatus();
								AirCleanerCartStatus.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 108:
							if (field.Type == TType.List) {
								PossiblePowerDensityOptics = new List<PowerDensityOptics>();
								TList _list35 = iprot.ReadListBegin();
								for( int _i36 = 0; _i36 < _list35.Count; ++_i36)
								{
									PowerDensityOptics _elem37;
									_elem37 = (PowerDensityOptics)iprot.ReadI32();
									PossiblePowerDensityOptics.Add(_elem37);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 109:
							if (field.Type == TType.Bool) {
								IsFireSuppressionPossible = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 110:
							if (field.Type == TType.Bool) {
								IsClass4Possible = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Map values are plain integers with no range check; a negative count read
						// from the wire is stored as is.
						case 111:
							if (field.Type == TType.Map) {
								MaximumPossibleLasers = new Dictionary<LaserType, int>();
								TMap _map38 = iprot.ReadMapBegin();
								for( int _i39 = 0; _i39 < _map38.Count; ++_i39)
								{
									LaserType _key40;
									int _val41;
									_key40 = (LaserType)iprot.ReadI32();
									_val41 = iprot.ReadI32();
									MaximumPossibleLasers[_key40] = _val41;
								}
								iprot.ReadMapEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 112:
							if (field.Type == TType.Bool) {
								IsCarriageCameraPossible = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 113:
							if (field.Type == TType.Bool) {
								IsSystemStatusLedsControlPossible = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 114:
							if (field.Type == TType.List) {
								PossibleEnclosureColors = new List<EnclosureColor>();
								TList _list42 = iprot.ReadListBegin();
								for( int _i43 = 0; _i43 < _list42.Count; ++_i43)
								{
									EnclosureColor _elem44;
									_elem44 = (EnclosureColor)iprot.ReadI32();
									PossibleEnclosureColors.Add(_elem44);
								}
								iprot.ReadListEnd();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 115:
							if (field.Type == TType.Bool) {
								RAxisCanHome = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 116:
							if (field.Type == TType.Bool) {
								IsCuttingTableZOffsetCalibrated = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 117:
							if (field.Type == TType.Bool) {
								IsRotaryZCalibrated = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 118:
							if (field.Type == TType.Double) {
								RotaryConeDiameterInches = iprot.ReadDouble();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 119:
							if (field.Type == TType.Struct) {
								DoorActuatorStatus = new DoorActuatorStatus();
								DoorActuatorStatus.Read(iprot);
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 120:
							if (field.Type == TType.Bool) {
								HasDetectableFiberHead = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 121:
							if (field.Type == TType.Bool) {
								IsFiberHeadDetected = iprot.ReadBool();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Integer field read straight into the property; the I32 type check
						// rejects wider integer types, which are then skipped.
						case 122:
							if (field.Type == TType.I32) {
								RotaryHomingOffsetSteps = iprot.ReadI32();
							}
							else { 
								TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Unknown IDs are skipped, so a stream from a sender with extra fields
						// still reads; those fields are dropped and never written back.
						default: 
							TProtocolUtil.Skip(iprot, field.Type);
							break;
					}
					// Closes the current field before the loop reads the next header, even after
					// Skip.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
			}
			finally
			{
				// Runs on success and on exception, so the depth counter always returns to its
				// value at entry.
				iprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Writes a struct header, then every present member in ascending field-ID order, then a
		/// stop marker. Reference-typed members must be flagged and non-null; value-typed members
		/// only need the flag. It reads members without changing them or their flags.
		/// </summary>
		public void Write(TProtocol oprot) {
			// Counted the same way as in Read, so nested struct writes share one depth limit on
			// this protocol.
			oprot.IncrementRecursionDepth();
			try
			{
				// The struct name is used only by protocols that carry names; the binary form
				// relies on field IDs.
				TStruct struc = new TStruct("Machine");
				oprot.WriteStructBegin(struc);
				// One TField object is reused: Name, Type and ID are all set before each
				// WriteFieldBegin, so leaving out any of the three in a new block would send
				// values from the previous field.
				TField field = new TField();
				// Both conditions are needed: a flagged member that holds null is left out rather
				// than written as an empty value, and a non-null member whose flag is clear is
				// also left out.
				if (Lasers != null && __isset.lasers) {
					field.Name = "lasers";
					field.Type = TType.Map;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					{
						// The map header declares I32 keys, Struct values and the current entry
						// count, so the number of entries written must match Count; changing the
						// dictionary during this loop would break that.
						oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, Lasers.Count));
						foreach (LaserPort _iter45 in Lasers.Keys)
						{
							oprot.WriteI32((int)_iter45);
							// Each value is written by calling its own Write, so every Laser in
							// the dictionary must be non-null or this line throws partway through
							// the output.
							Lasers[_iter45].Write(oprot);
						}
						oprot.WriteMapEnd();
					}
					oprot.WriteFieldEnd();
				}
				// Value-typed members have no null test; with the flag set, a never-assigned enum
				// goes out as 0.
				if (__isset.model) {
					field.Name = "model";
					field.Type = TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)Model);
					oprot.WriteFieldEnd();
				}
				// Blocks follow ascending field ID: 1, 2, 5, 9, 10 and so on. A new member should
				// go in the block order that matches its ID so the output stays sorted.
				if (__isset.hasMovableZTable) {
					field.Name = "hasMovableZTable";
					field.Type = TType.Bool;
					field.ID = 5;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(HasMovableZTable);
					oprot.WriteFieldEnd();
				}
				if (__isset.fixture) {
					field.Name = "fixture";
					field.Type = TType.I32;
					field.ID = 9;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)Fixture);
					oprot.WriteFieldEnd();
				}
				if (PositionRange != null && __isset.positionRange) {
					field.Name = "positionRange";
					field.Type = TType.Struct;
					field.ID = 10;
					oprot.WriteFieldBegin(field);
					PositionRange.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// A flagged but null serial number is left out; an empty string is written as a
				// zero-length string.
				if (SerialNumber != null && __isset.serialNumber) {
					field.Name = "serialNumber";
					field.Type = TType.String;
					field.ID = 13;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(SerialNumber);
					oprot.WriteFieldEnd();
				}
				if (Alarms != null && __isset.alarms) {
					field.Name = "alarms";
					field.Type = TType.Set;
					field.ID = 16;
					oprot.WriteFieldBegin(field);
					{
						// Set header with I32 elements and the current count; each Alarm is
						// written as its underlying integer.
						oprot.WriteSetBegin(new TSet(TType.I32, Alarms.Count));
						foreach (Alarm _iter46 in Alarms)
						{
							oprot.WriteI32((int)_iter46);
						}
						oprot.WriteSetEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (Settings != null && __isset.settings) {
					field.Name = "settings";
					field.Type = TType.Struct;
					field.ID = 18;
					oprot.WriteFieldBegin(field);
					Settings.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (Class4 != null && __isset.class4) {
					field.Name = "class4";
					field.Type = TType.Struct;
					field.ID = 19;
					oprot.WriteFieldBegin(field);
					Class4.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// Doubles are written as the protocol's double type; the receiver must read field
				// 24 as Double or it will skip it.
				if (__isset.maxVectorSpeedInchesPerSecond) {
					field.Name = "maxVectorSpeedInchesPerSecond";
					field.Type = TType.Double;
					field.ID = 24;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(MaxVectorSpeedInchesPerSecond);
					oprot.WriteFieldEnd();
				}
				if (__isset.maxRasterSpeedInchesPerSecond) {
					field.Name = "maxRasterSpeedInchesPerSecond";
					field.Type = TType.Double;
					field.ID = 25;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(MaxRasterSpeedInchesPerSecond);
					oprot.WriteFieldEnd();
				}
				if (__isset.minRotaryDiameterInches) {
					field.Name = "minRotaryDiameterInches";
					field.Type = TType.Double;
					field.ID = 26;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(MinRotaryDiameterInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.maxRotaryDiameterInches) {
					field.Name = "maxRotaryDiameterInches";
					field.Type = TType.Double;
					field.ID = 27;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(MaxRotaryDiameterInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.fieldWidthInches) {
					field.Name = "fieldWidthInches";
					field.Type = TType.Double;
					field.ID = 28;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(FieldWidthInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.fieldHeightInches) {
					field.Name = "fieldHeightInches";
					field.Type = TType.Double;
					field.ID = 29;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(FieldHeightInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.hasControlPanel) {
					field.Name = "hasControlPanel";
					field.Type = TType.Bool;
					field.ID = 30;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(HasControlPanel);
					oprot.WriteFieldEnd();
				}
				if (__isset.xyAxisState) {
					field.Name = "xyAxisState";
					field.Type = TType.I32;
					field.ID = 33;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)XyAxisState);
					oprot.WriteFieldEnd();
				}
				if (__isset.zAxisState) {
					field.Name = "zAxisState";
					field.Type = TType.I32;
					field.ID = 34;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)ZAxisState);
					oprot.WriteFieldEnd();
				}
				if (AutofocusProbe != null && __isset.autofocusProbe) {
					field.Name = "autofocusProbe";
					field.Type = TType.Struct;
					field.ID = 37;
					oprot.WriteFieldBegin(field);
					AutofocusProbe.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (CarriageAxis != null && __isset.carriageAxis) {
					field.Name = "carriageAxis";
					field.Type = TType.Struct;
					field.ID = 38;
					oprot.WriteFieldBegin(field);
					CarriageAxis.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (ProbeInductance != null && __isset.probeInductance) {
					field.Name = "probeInductance";
					field.Type = TType.Struct;
					field.ID = 39;
					oprot.WriteFieldBegin(field);
					ProbeInductance.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// The position members with IDs 40 to 42 come after 39 here, although in the class
				// they sit near the top; placement follows ID, not class layout.
				if (LaserPosition != null && __isset.laserPosition) {
					field.Name = "laserPosition";
					field.Type = TType.Struct;
					field.ID = 40;
					oprot.WriteFieldBegin(field);
					LaserPosition.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (CarriageCameraPosition != null && __isset.carriageCameraPosition) {
					field.Name = "carriageCameraPosition";
					field.Type = TType.Struct;
					field.ID = 41;
					oprot.WriteFieldBegin(field);
					CarriageCameraPosition.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (ProbePosition != null && __isset.probePosition) {
					field.Name = "probePosition";
					field.Type = TType.Struct;
					field.ID = 42;
					oprot.WriteFieldBegin(field);
					ProbePosition.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (VacuumHoldDown != null && __isset.vacuumHoldDown) {
					field.Name = "vacuumHoldDown";
					field.Type = TType.Struct;
					field.ID = 50;
					oprot.WriteFieldBegin(field);
					VacuumHoldDown.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.fixtureHeightInches) {
					field.Name = "fixtureHeightInches";
					field.Type = TType.Double;
					field.ID = 51;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(FixtureHeightInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.isLaserAbleToFire) {
					field.Name = "isLaserAbleToFire";
					field.Type = TType.Bool;
					field.ID = 52;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsLaserAbleToFire);
					oprot.WriteFieldEnd();
				}
				if (__isset.carriageBusy) {
					field.Name = "carriageBusy";
					field.Type = TType.Bool;
					field.ID = 53;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(CarriageBusy);
					oprot.WriteFieldEnd();
				}
				// List header declares Bool elements and the current count, followed by one
				// boolean per pin in list order.
				if (AutomationInputPinStates != null && __isset.automationInputPinStates) {
					field.Name = "automationInputPinStates";
					field.Type = TType.List;
					field.ID = 54;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteListBegin(new TList(TType.Bool, AutomationInputPinStates.Count));
						foreach (bool _iter47 in AutomationInputPinStates)
						{
							oprot.WriteBool(_iter47);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (__isset.hasUAC) {
					field.Name = "hasUAC";
					field.Type = TType.Bool;
					field.ID = 55;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(HasUAC);
					oprot.WriteFieldEnd();
				}
				if (CarriageCameraCalibration != null && __isset.carriageCameraCalibration) {
					field.Name = "carriageCameraCalibration";
					field.Type = TType.Struct;
					field.ID = 56;
					oprot.WriteFieldBegin(field);
					CarriageCameraCalibration.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (DoorCameraCalibration != null && __isset.doorCameraCalibration) {
					field.Name = "doorCameraCalibration";
					field.Type = TType.Struct;
					field.ID = 57;
					oprot.WriteFieldBegin(field);
					DoorCameraCalibration.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.frontDoorOpen) {
					field.Name = "frontDoorOpen";
					field.Type = TType.Bool;
					field.ID = 58;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(FrontDoorOpen);
					oprot.WriteFieldEnd();
				}
				if (__isset.topDoorOpen) {
					field.Name = "topDoorOpen";
					field.Type = TType.Bool;
					field.ID = 59;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(TopDoorOpen);
					oprot.WriteFieldEnd();
				}
				if (DiagnosticPositions != null && __isset.diagnosticPositions) {
					field.Name = "diagnosticPositions";
					field.Type = TType.Struct;
					field.ID = 60;
					oprot.WriteFieldBegin(field);
					DiagnosticPositions.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// Flow settings go out as a Double list in list order; an empty list still
				// produces a header with count zero.
				if (PossibleGasAssistFlowSettings != null && __isset.possibleGasAssistFlowSettings) {
					field.Name = "possibleGasAssistFlowSettings";
					field.Type = TType.List;
					field.ID = 61;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteListBegin(new TList(TType.Double, PossibleGasAssistFlowSettings.Count));
						foreach (double _iter48 in PossibleGasAssistFlowSettings)
						{
							oprot.WriteDouble(_iter48);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (ControllableLedLighting != null && __isset.controllableLedLighting) {
					field.Name = "controllableLedLighting";
					field.Type = TType.Struct;
					field.ID = 62;
					oprot.WriteFieldBegin(field);
					ControllableLedLighting.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.couldHaveTravelingExhaust) {
					field.Name = "couldHaveTravelingExhaust";
					field.Type = TType.Bool;
					field.ID = 63;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(CouldHaveTravelingExhaust);
					oprot.WriteFieldEnd();
				}
				if (__isset.powerDensityOpticsCalibratedOffsetInches) {
					field.Name = "powerDensityOpticsCalibratedOffsetInches";
					field.Type = TType.Double;
					field.ID = 64;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(PowerDensityOpticsCalibratedOffsetInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.y1y2OffsetInches) {
					field.Name = "y1y2OffsetInches";
					field.Type = TType.Double;
					field.ID = 65;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(Y1y2OffsetInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.rAxisState) {
					field.Name = "rAxisState";
					field.Type = TType.I32;
					field.ID = 67;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)RAxisState);
					oprot.WriteFieldEnd();
				}
				// Both key and value are cast to int, matching the I32/I32 map header; unnamed
				// enum values are written unchanged.
				if (Interlocks != null && __isset.interlocks) {
					field.Name = "interlocks";
					field.Type = TType.Map;
					field.ID = 68;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, Interlocks.Count));
						foreach (Interlock _iter49 in Interlocks.Keys)
						{
							oprot.WriteI32((int)_iter49);
							oprot.WriteI32((int)Interlocks[_iter49]);
						}
						oprot.WriteMapEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (RServo != null && __isset.rServo) {
					field.Name = "rServo";
					field.Type = TType.Struct;
					field.ID = 71;
					oprot.WriteFieldBegin(field);
					RServo.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (XServo != null && __isset.xServo) {
					field.Name = "xServo";
					field.Type = TType.Struct;
					field.ID = 72;
					oprot.WriteFieldBegin(field);
					XServo.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (YServo != null && __isset.yServo) {
					field.Name = "yServo";
					field.Type = TType.Struct;
					field.ID = 73;
					oprot.WriteFieldBegin(field);
					YServo.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (Y2Servo != null && __isset.y2Servo) {
					field.Name = "y2Servo";
					field.Type = TType.Struct;
					field.ID = 74;
					oprot.WriteFieldBegin(field);
					Y2Servo.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// Keys are written as integers, values as booleans, in the dictionary's
				// enumeration order, which the receiver does not depend on.
				if (ZFlags != null && __isset.zFlags) {
					field.Name = "zFlags";
					field.Type = TType.Map;
					field.ID = 75;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteMapBegin(new TMap(TType.I32, TType.Bool, ZFlags.Count));
						foreach (MotorFlag _iter50 in ZFlags.Keys)
						{
							oprot.WriteI32((int)_iter50);
							oprot.WriteBool(ZFlags[_iter50]);
						}
						oprot.WriteMapEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (FireSuppression != null && __isset.fireSuppression) {
					field.Name = "fireSuppression";
					field.Type = TType.Struct;
					field.ID = 76;
					oprot.WriteFieldBegin(field);
					FireSuppression.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (UltraGasAssist != null && __isset.ultraGasAssist) {
					field.Name = "ultraGasAssist";
					field.Type = TType.Struct;
					field.ID = 77;
					oprot.WriteFieldBegin(field);
					UltraGasAssist.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (Keypad != null && __isset.keypad) {
					field.Name = "keypad";
					field.Type = TType.Struct;
					field.ID = 78;
					oprot.WriteFieldBegin(field);
					Keypad.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (ExhaustFlow != null && __isset.exhaustFlow) {
					field.Name = "exhaustFlow";
					field.Type = TType.Struct;
					field.ID = 79;
					oprot.WriteFieldBegin(field);
					ExhaustFlow.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// Single enum written as an integer, with no range check on its value.
				if (__isset.powerDensityOptics) {
					field.Name = "powerDensityOptics";
					field.Type = TType.I32;
					field.ID = 81;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)PowerDensityOptics);
					oprot.WriteFieldEnd();
				}
				if (CarriageSensors != null && __isset.carriageSensors) {
					field.Name = "carriageSensors";
					field.Type = TType.Map;
					field.ID = 82;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteMapBegin(new TMap(TType.I32, TType.Bool, CarriageSensors.Count));
						foreach (CarriageSensor _iter51 in CarriageSensors.Keys)
						{
							oprot.WriteI32((int)_iter51);
							oprot.WriteBool(CarriageSensors[_iter51]);
						}
						oprot.WriteMapEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (PowerControl != null && __isset.powerControl) {
					field.Name = "powerControl";
					field.Type = TType.Struct;
					field.ID = 83;
					oprot.WriteFieldBegin(field);
					PowerControl.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (FirmwareVersions != null && __isset.firmwareVersions) {
					field.Name = "firmwareVersions";
					field.Type = TType.List;
					field.ID = 84;
					oprot.WriteFieldBegin(field);
					{
						// Every FirmwareVersion element must be non-null, since each one is
						// written by its own Write.
						oprot.WriteListBegin(new TList(TType.Struct, FirmwareVersions.Count));
						foreach (FirmwareVersion _iter52 in FirmwareVersions)
						{
							_iter52.Write(oprot);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (AutomationOutputPinStates != null && __isset.automationOutputPinStates) {
					field.Name = "automationOutputPinStates";
					field.Type = TType.List;
					field.ID = 86;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteListBegin(new TList(TType.Bool, AutomationOutputPinStates.Count));
						foreach (bool _iter53 in AutomationOutputPinStates)
						{
							oprot.WriteBool(_iter53);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (SuperSpeed != null && __isset.superSpeed) {
					field.Name = "superSpeed";
					field.Type = TType.Struct;
					field.ID = 87;
					oprot.WriteFieldBegin(field);
					SuperSpeed.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (TransmissionFailures != null && __isset.transmissionFailures) {
					field.Name = "transmissionFailures";
					field.Type = TType.List;
					field.ID = 88;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteListBegin(new TList(TType.Struct, TransmissionFailures.Count));
						// Each TransmissionFailures element writes itself in list order, so
						// elements must be non-null as with the firmware list.
						foreach (TransmissionFailures _iter54 in TransmissionFailures)
						{
							_iter54.Write(oprot);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (__isset.motionState) {
					field.Name = "motionState";
					field.Type = TType.I32;
					field.ID = 91;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)MotionState);
					oprot.WriteFieldEnd();
				}
				if (__isset.calibrationState) {
					field.Name = "calibrationState";
					field.Type = TType.I32;
					field.ID = 92;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)CalibrationState);
					oprot.WriteFieldEnd();
				}
				if (AirCompressor != null && __isset.airCompressor) {
					field.Name = "airCompressor";
					field.Type = TType.Struct;
					field.ID = 93;
					oprot.WriteFieldBegin(field);
					AirCompressor.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.areAxisOffsetsCalibrated) {
					field.Name = "areAxisOffsetsCalibrated";
					field.Type = TType.Bool;
					field.ID = 94;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(AreAxisOffsetsCalibrated);
					oprot.WriteFieldEnd();
				}
				if (AutomationSettings != null && __isset.automationSettings) {
					field.Name = "automationSettings";
					field.Type = TType.Struct;
					field.ID = 95;
					oprot.WriteFieldBegin(field);
					AutomationSettings.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// ID 96 is written after 95 and before 98, even though this member sits much
				// earlier in the class.
				if (__isset.isTopDoorClosedAndTintedViewingWindowInstalled) {
					field.Name = "isTopDoorClosedAndTintedViewingWindowInstalled";
					field.Type = TType.Bool;
					field.ID = 96;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsTopDoorClosedAndTintedViewingWindowInstalled);
					oprot.WriteFieldEnd();
				}
				if (__isset.distanceTraveledXInches) {
					field.Name = "distanceTraveledXInches";
					field.Type = TType.Double;
					field.ID = 98;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(DistanceTraveledXInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.distanceTraveledYInches) {
					field.Name = "distanceTraveledYInches";
					field.Type = TType.Double;
					field.ID = 99;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(DistanceTraveledYInches);
					oprot.WriteFieldEnd();
				}
				if (__isset.distanceTraveledRTurns) {
					field.Name = "distanceTraveledRTurns";
					field.Type = TType.Double;
					field.ID = 100;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(DistanceTraveledRTurns);
					oprot.WriteFieldEnd();
				}
				if (DimensionalCalibrationDimensions != null && __isset.dimensionalCalibrationDimensions) {
					field.Name = "dimensionalCalibrationDimensions";
					field.Type = TType.Struct;
					field.ID = 105;
					oprot.WriteFieldBegin(field);
					DimensionalCalibrationDimensions.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (AirCleanerCartStatus != null && __isset.airCleanerCartStatus) {
					field.Name = "airCleanerCartStatus";
					field.Type = TType.Struct;
					field.ID = 106;
					oprot.WriteFieldBegin(field);
					AirCleanerCartStatus.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// ID 107 goes between 106 and 108 even though this member sits next to Fixture in
				// the class.
				if (__isset.targetMarket) {
					field.Name = "targetMarket";
					field.Type = TType.I32;
					field.ID = 107;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)TargetMarket);
					oprot.WriteFieldEnd();
				}
				if (PossiblePowerDensityOptics != null && __isset.possiblePowerDensityOptics) {
					field.Name = "possiblePowerDensityOptics";
					field.Type = TType.List;
					field.ID = 108;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteListBegin(new TList(TType.I32, PossiblePowerDensityOptics.Count));
						foreach (PowerDensityOptics _iter55 in PossiblePowerDensityOptics)
						{
							oprot.WriteI32((int)_iter55);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (__isset.isFireSuppressionPossible) {
					field.Name = "isFireSuppressionPossible";
					field.Type = TType.Bool;
					field.ID = 109;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsFireSuppressionPossible);
					oprot.WriteFieldEnd();
				}
				if (__isset.isClass4Possible) {
					field.Name = "isClass4Possible";
					field.Type = TType.Bool;
					field.ID = 110;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsClass4Possible);
					oprot.WriteFieldEnd();
				}
				// Integer counts are written directly, with no cast, since the dictionary values
				// are already int.
				if (MaximumPossibleLasers != null && __isset.maximumPossibleLasers) {
					field.Name = "maximumPossibleLasers";
					field.Type = TType.Map;
					field.ID = 111;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, MaximumPossibleLasers.Count));
						foreach (LaserType _iter56 in MaximumPossibleLasers.Keys)
						{
							oprot.WriteI32((int)_iter56);
							oprot.WriteI32(MaximumPossibleLasers[_iter56]);
						}
						oprot.WriteMapEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (__isset.isCarriageCameraPossible) {
					field.Name = "isCarriageCameraPossible";
					field.Type = TType.Bool;
					field.ID = 112;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsCarriageCameraPossible);
					oprot.WriteFieldEnd();
				}
				if (__isset.isSystemStatusLedsControlPossible) {
					field.Name = "isSystemStatusLedsControlPossible";
					field.Type = TType.Bool;
					field.ID = 113;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsSystemStatusLedsControlPossible);
					oprot.WriteFieldEnd();
				}
				// Enclosure colors go out as an I32 list in list order.
				if (PossibleEnclosureColors != null && __isset.possibleEnclosureColors) {
					field.Name = "possibleEnclosureColors";
					field.Type = TType.List;
					field.ID = 114;
					oprot.WriteFieldBegin(field);
					{
						oprot.WriteListBegin(new TList(TType.I32, PossibleEnclosureColors.Count));
						foreach (EnclosureColor _iter57 in PossibleEnclosureColors)
						{
							oprot.WriteI32((int)_iter57);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				if (__isset.rAxisCanHome) {
					field.Name = "rAxisCanHome";
					field.Type = TType.Bool;
					field.ID = 115;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(RAxisCanHome);
					oprot.WriteFieldEnd();
				}
				if (__isset.isCuttingTableZOffsetCalibrated) {
					field.Name = "isCuttingTableZOffsetCalibrated";
					field.Type = TType.Bool;
					field.ID = 116;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsCuttingTableZOffsetCalibrated);
					oprot.WriteFieldEnd();
				}
				if (__isset.isRotaryZCalibrated) {
					field.Name = "isRotaryZCalibrated";
					field.Type = TType.Bool;
					field.ID = 117;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsRotaryZCalibrated);
					oprot.WriteFieldEnd();
				}
				if (__isset.rotaryConeDiameterInches) {
					field.Name = "rotaryConeDiameterInches";
					field.Type = TType.Double;
					field.ID = 118;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(RotaryConeDiameterInches);
					oprot.WriteFieldEnd();
				}
				if (DoorActuatorStatus != null && __isset.doorActuatorStatus) {
					field.Name = "doorActuatorStatus";
					field.Type = TType.Struct;
					field.ID = 119;
					oprot.WriteFieldBegin(field);
					DoorActuatorStatus.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.hasDetectableFiberHead) {
					field.Name = "hasDetectableFiberHead";
					field.Type = TType.Bool;
					field.ID = 120;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(HasDetectableFiberHead);
					oprot.WriteFieldEnd();
				}
				if (__isset.isFiberHeadDetected) {
					field.Name = "isFiberHeadDetected";
					field.Type = TType.Bool;
					field.ID = 121;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(IsFiberHeadDetected);
					oprot.WriteFieldEnd();
				}
				// Highest field ID, so this is the last optional block before the stop marker.
				if (__isset.rotaryHomingOffsetSteps) {
					field.Name = "rotaryHomingOffsetSteps";
					field.Type = TType.I32;
					field.ID = 122;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(RotaryHomingOffsetSteps);
					oprot.WriteFieldEnd();
				}
				// The stop marker is what ends the Read loop on the receiving side; without it the
				// reader would treat the next bytes as another field header.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			finally
			{
				// Restores the depth counter even if a nested Write throws.
				oprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Builds a readable summary listing only present members, using the same flag and null
		/// tests as Write but in class member order. Example: an instance with only Model set gives
		/// "Machine(Model: " followed by the enum name and a closing parenthesis.
		/// </summary>
		public override string ToString() {
			StringBuilder __sb = new StringBuilder("Machine(");
			// Tracks whether anything has been appended yet, so the ", " separator goes only
			// between entries and never after the opening parenthesis.
			bool __first = true;
			if (Lasers != null && __isset.lasers) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Lasers: ");
				// Collections are appended through their own ToString; for Dictionary and List
				// that is the type name rather than the contents, so these entries show which
				// members are present, not their values.
				__sb.Append(Lasers);
			}
			if (__isset.model) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Model: ");
				// Enums print as their member name, or as the plain number when the value has no
				// named member.
				__sb.Append(Model);
			}
			if (LaserPosition != null && __isset.laserPosition) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("LaserPosition: ");
				// Nested structs contribute their own ToString output, so the result can nest
				// several levels deep.
				__sb.Append(LaserPosition== null ? "<null>" : LaserPosition.ToString());
			}
			if (CarriageCameraPosition != null && __isset.carriageCameraPosition) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CarriageCameraPosition: ");
				__sb.Append(CarriageCameraPosition== null ? "<null>" : CarriageCameraPosition.ToString());
			}
			if (ProbePosition != null && __isset.probePosition) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ProbePosition: ");
				__sb.Append(ProbePosition== null ? "<null>" : ProbePosition.ToString());
			}
			if (DiagnosticPositions != null && __isset.diagnosticPositions) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DiagnosticPositions: ");
				__sb.Append(DiagnosticPositions== null ? "<null>" : DiagnosticPositions.ToString());
			}
			if (__isset.hasMovableZTable) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("HasMovableZTable: ");
				__sb.Append(HasMovableZTable);
			}
			if (PositionRange != null && __isset.positionRange) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PositionRange: ");
				__sb.Append(PositionRange== null ? "<null>" : PositionRange.ToString());
			}
			if (SerialNumber != null && __isset.serialNumber) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("SerialNumber: ");
				// The serial number is appended without quotes, so an empty string shows as
				// nothing after the label.
				__sb.Append(SerialNumber);
			}
			if (Alarms != null && __isset.alarms) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Alarms: ");
				__sb.Append(Alarms);
			}
			if (Settings != null && __isset.settings) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Settings: ");
				__sb.Append(Settings== null ? "<null>" : Settings.ToString());
			}
			if (Interlocks != null && __isset.interlocks) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Interlocks: ");
				__sb.Append(Interlocks);
			}
			if (Class4 != null && __isset.class4) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Class4: ");
				__sb.Append(Class4== null ? "<null>" : Class4.ToString());
			}
			if (__isset.isTopDoorClosedAndTintedViewingWindowInstalled) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsTopDoorClosedAndTintedViewingWindowInstalled: ");
				__sb.Append(IsTopDoorClosedAndTintedViewingWindowInstalled);
			}
			if (__isset.xyAxisState) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("XyAxisState: ");
				__sb.Append(XyAxisState);
			}
			if (__isset.rAxisState) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("RAxisState: ");
				__sb.Append(RAxisState);
			}
			if (__isset.zAxisState) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ZAxisState: ");
				__sb.Append(ZAxisState);
			}
			if (__isset.hasControlPanel) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("HasControlPanel: ");
				__sb.Append(HasControlPanel);
			}
			if (AutofocusProbe != null && __isset.autofocusProbe) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AutofocusProbe: ");
				__sb.Append(AutofocusProbe== null ? "<null>" : AutofocusProbe.ToString());
			}
			if (CarriageAxis != null && __isset.carriageAxis) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CarriageAxis: ");
				__sb.Append(CarriageAxis== null ? "<null>" : CarriageAxis.ToString());
			}
			if (ProbeInductance != null && __isset.probeInductance) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ProbeInductance: ");
				__sb.Append(ProbeInductance== null ? "<null>" : ProbeInductance.ToString());
			}
			if (VacuumHoldDown != null && __isset.vacuumHoldDown) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("VacuumHoldDown: ");
				__sb.Append(VacuumHoldDown== null ? "<null>" : VacuumHoldDown.ToString());
			}
			if (ControllableLedLighting != null && __isset.controllableLedLighting) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ControllableLedLighting: ");
				__sb.Append(ControllableLedLighting== null ? "<null>" : ControllableLedLighting.ToString());
			}
			if (__isset.isLaserAbleToFire) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsLaserAbleToFire: ");
				__sb.Append(IsLaserAbleToFire);
			}
			if (__isset.fixtureHeightInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FixtureHeightInches: ");
				// Doubles go through StringBuilder's double overload, which formats with the
				// current culture, so the decimal separator in the output can change with the
				// thread's culture settings.
				__sb.Append(FixtureHeightInches);
			}
			if (__isset.carriageBusy) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CarriageBusy: ");
				// Booleans print as True or False.
				__sb.Append(CarriageBusy);
			}
			if (AutomationInputPinStates != null && __isset.automationInputPinStates) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AutomationInputPinStates: ");
				__sb.Append(AutomationInputPinStates);
			}
			if (AutomationOutputPinStates != null && __isset.automationOutputPinStates) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AutomationOutputPinStates: ");
				__sb.Append(AutomationOutputPinStates);
			}
			if (__isset.hasUAC) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("HasUAC: ");
				__sb.Append(HasUAC);
			}
			if (CarriageCameraCalibration != null && __isset.carriageCameraCalibration) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CarriageCameraCalibration: ");
				__sb.Append(CarriageCameraCalibration== null ? "<null>" : CarriageCameraCalibration.ToString());
			}
			if (DoorCameraCalibration != null && __isset.doorCameraCalibration) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DoorCameraCalibration: ");
				__sb.Append(DoorCameraCalibration== null ? "<null>" : DoorCameraCalibration.ToString());
			}
			if (__isset.frontDoorOpen) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FrontDoorOpen: ");
				__sb.Append(FrontDoorOpen);
			}
			if (__isset.topDoorOpen) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("TopDoorOpen: ");
				__sb.Append(TopDoorOpen);
			}
			if (PossibleGasAssistFlowSettings != null && __isset.possibleGasAssistFlowSettings) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PossibleGasAssistFlowSettings: ");
				__sb.Append(PossibleGasAssistFlowSettings);
			}
			if (__isset.couldHaveTravelingExhaust) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CouldHaveTravelingExhaust: ");
				__sb.Append(CouldHaveTravelingExhaust);
			}
			if (__isset.powerDensityOpticsCalibratedOffsetInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PowerDensityOpticsCalibratedOffsetInches: ");
				__sb.Append(PowerDensityOpticsCalibratedOffsetInches);
			}
			if (__isset.y1y2OffsetInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Y1y2OffsetInches: ");
				__sb.Append(Y1y2OffsetInches);
			}
			if (__isset.maxVectorSpeedInchesPerSecond) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("MaxVectorSpeedInchesPerSecond: ");
				__sb.Append(MaxVectorSpeedInchesPerSecond);
			}
			if (__isset.maxRasterSpeedInchesPerSecond) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("MaxRasterSpeedInchesPerSecond: ");
				__sb.Append(MaxRasterSpeedInchesPerSecond);
			}
			if (__isset.minRotaryDiameterInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("MinRotaryDiameterInches: ");
				__sb.Append(MinRotaryDiameterInches);
			}
			if (__isset.maxRotaryDiameterInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("MaxRotaryDiameterInches: ");
				__sb.Append(MaxRotaryDiameterInches);
			}
			if (__isset.fieldWidthInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FieldWidthInches: ");
				__sb.Append(FieldWidthInches);
			}
			if (__isset.fieldHeightInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FieldHeightInches: ");
				__sb.Append(FieldHeightInches);
			}
			if (__isset.fixture) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Fixture: ");
				__sb.Append(Fixture);
			}
			if (__isset.targetMarket) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("TargetMarket: ");
				__sb.Append(TargetMarket);
			}
			if (RServo != null && __isset.rServo) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("RServo: ");
				__sb.Append(RServo== null ? "<null>" : RServo.ToString());
			}
			if (XServo != null && __isset.xServo) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("XServo: ");
				__sb.Append(XServo== null ? "<null>" : XServo.ToString());
			}
			if (YServo != null && __isset.yServo) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("YServo: ");
				__sb.Append(YServo== null ? "<null>" : YServo.ToString());
			}
			if (Y2Servo != null && __isset.y2Servo) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Y2Servo: ");
				__sb.Append(Y2Servo== null ? "<null>" : Y2Servo.ToString());
			}
			if (ZFlags != null && __isset.zFlags) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ZFlags: ");
				__sb.Append(ZFlags);
			}
			if (FireSuppression != null && __isset.fireSuppression) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FireSuppression: ");
				__sb.Append(FireSuppression== null ? "<null>" : FireSuppression.ToString());
			}
			if (UltraGasAssist != null && __isset.ultraGasAssist) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("UltraGasAssist: ");
				__sb.Append(UltraGasAssist== null ? "<null>" : UltraGasAssist.ToString());
			}
			if (Keypad != null && __isset.keypad) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Keypad: ");
				__sb.Append(Keypad== null ? "<null>" : Keypad.ToString());
			}
			if (ExhaustFlow != null && __isset.exhaustFlow) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ExhaustFlow: ");
				__sb.Append(ExhaustFlow== null ? "<null>" : ExhaustFlow.ToString());
			}
			if (__isset.powerDensityOptics) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PowerDensityOptics: ");
				__sb.Append(PowerDensityOptics);
			}
			if (CarriageSensors != null && __isset.carriageSensors) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CarriageSensors: ");
				__sb.Append(CarriageSensors);
			}
			if (PowerControl != null && __isset.powerControl) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PowerControl: ");
				__sb.Append(PowerControl== null ? "<null>" : PowerControl.ToString());
			}
			if (FirmwareVersions != null && __isset.firmwareVersions) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FirmwareVersions: ");
				__sb.Append(FirmwareVersions);
			}
			if (SuperSpeed != null && __isset.superSpeed) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("SuperSpeed: ");
				__sb.Append(SuperSpeed== null ? "<null>" : SuperSpeed.ToString());
			}
			if (TransmissionFailures != null && __isset.transmissionFailures) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("TransmissionFailures: ");
				__sb.Append(TransmissionFailures);
			}
			if (__isset.motionState) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("MotionState: ");
				__sb.Append(MotionState);
			}
			if (__isset.calibrationState) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CalibrationState: ");
				__sb.Append(CalibrationState);
			}
			if (AirCompressor != null && __isset.airCompressor) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AirCompressor: ");
				__sb.Append(AirCompressor== null ? "<null>" : AirCompressor.ToString());
			}
			if (__isset.areAxisOffsetsCalibrated) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AreAxisOffsetsCalibrated: ");
				__sb.Append(AreAxisOffsetsCalibrated);
			}
			if (AutomationSettings != null && __isset.automationSettings) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AutomationSettings: ");
				__sb.Append(AutomationSettings== null ? "<null>" : AutomationSettings.ToString());
			}
			if (__isset.distanceTraveledXInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DistanceTraveledXInches: ");
				__sb.Append(DistanceTraveledXInches);
			}
			if (__isset.distanceTraveledYInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DistanceTraveledYInches: ");
				__sb.Append(DistanceTraveledYInches);
			}
			if (__isset.distanceTraveledRTurns) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DistanceTraveledRTurns: ");
				__sb.Append(DistanceTraveledRTurns);
			}
			if (DimensionalCalibrationDimensions != null && __isset.dimensionalCalibrationDimensions) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DimensionalCalibrationDimensions: ");
				__sb.Append(DimensionalCalibrationDimensions== null ? "<null>" : DimensionalCalibrationDimensions.ToString());
			}
			if (AirCleanerCartStatus != null && __isset.airCleanerCartStatus) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AirCleanerCartStatus: ");
				__sb.Append(AirCleanerCartStatus== null ? "<null>" : AirCleanerCartStatus.ToString());
			}
			if (PossiblePowerDensityOptics != null && __isset.possiblePowerDensityOptics) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PossiblePowerDensityOptics: ");
				__sb.Append(PossiblePowerDensityOptics);
			}
			if (__isset.isFireSuppressionPossible) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsFireSuppressionPossible: ");
				__sb.Append(IsFireSuppressionPossible);
			}
			if (__isset.isClass4Possible) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsClass4Possible: ");
				__sb.Append(IsClass4Possible);
			}
			if (MaximumPossibleLasers != null && __isset.maximumPossibleLasers) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("MaximumPossibleLasers: ");
				__sb.Append(MaximumPossibleLasers);
			}
			if (__isset.isCarriageCameraPossible) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsCarriageCameraPossible: ");
				__sb.Append(IsCarriageCameraPossible);
			}
			if (__isset.isSystemStatusLedsControlPossible) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsSystemStatusLedsControlPossible: ");
				__sb.Append(IsSystemStatusLedsControlPossible);
			}
			if (PossibleEnclosureColors != null && __isset.possibleEnclosureColors) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PossibleEnclosureColors: ");
				__sb.Append(PossibleEnclosureColors);
			}
			if (__isset.rAxisCanHome) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("RAxisCanHome: ");
				__sb.Append(RAxisCanHome);
			}
			if (__isset.isCuttingTableZOffsetCalibrated) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsCuttingTableZOffsetCalibrated: ");
				__sb.Append(IsCuttingTableZOffsetCalibrated);
			}
			if (__isset.isRotaryZCalibrated) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsRotaryZCalibrated: ");
				__sb.Append(IsRotaryZCalibrated);
			}
			if (__isset.rotaryConeDiameterInches) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("RotaryConeDiameterInches: ");
				__sb.Append(RotaryConeDiameterInches);
			}
			if (DoorActuatorStatus != null && __isset.doorActuatorStatus) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DoorActuatorStatus: ");
				__sb.Append(DoorActuatorStatus== null ? "<null>" : DoorActuatorStatus.ToString());
			}
			if (__isset.hasDetectableFiberHead) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("HasDetectableFiberHead: ");
				__sb.Append(HasDetectableFiberHead);
			}
			if (__isset.isFiberHeadDetected) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IsFiberHeadDetected: ");
				__sb.Append(IsFiberHeadDetected);
			}
			if (__isset.rotaryHomingOffsetSteps) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("RotaryHomingOffsetSteps: ");
				__sb.Append(RotaryHomingOffsetSteps);
			}
			// An instance with no present members yields "Machine()".
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
