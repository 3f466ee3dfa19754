/*
 * Holds one snapshot of a door actuator's readings, state enums, input flags and communication
 * counters, and converts it to and from the Thrift wire format. Each property setter stores its
 * value and raises a matching flag in the public __isset struct. Write sends only flagged fields,
 * ToString prints only flagged fields, and Read raises flags as it fills properties from a stream.
 * Fields are matched by numeric ID, not by position, so the IDs used in Read and Write must agree
 * with whatever peer exchanges this struct. Read never clears earlier values or flags, so reusing
 * an instance mixes old and new fields.
 */
namespace PELVEBEX.LaserSystem
{
  [System.Serializable]
  internal class DoorActuatorStatus : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Backing fields are assigned only through the property setters in this class, which keeps
    /// each one paired with its __isset flag. Assigning a backing field directly would leave the
    /// flag false, so Write and ToString would leave that value out.
    /// </summary>
    private int _position;
    private bool _isMoving;
    /// <summary>
    /// Current, Voltage and Temperature are the only doubles in the struct and travel as Thrift
    /// Double. No unit, range or NaN check is made anywhere in this class.
    /// </summary>
    private double _current;
    private double _voltage;
    private double _temperature;
    /// <summary>
    /// The five enum-typed fields travel as I32. Read casts the incoming integer straight to the
    /// enum, so an integer with no matching member is stored as it is.
    /// </summary>
    private PELVEBEX.LaserSystem.DoorActuatorExecuteStatus _executeStatus;
    private PELVEBEX.LaserSystem.DoorActuatorStoppingReason _lastStopReason;
    private bool _isCalibrating;
    private PELVEBEX.LaserSystem.DoorActuatorNextState _nextState;
    private PELVEBEX.LaserSystem.DoorActuatorCurrentState _currentState;
    private PELVEBEX.LaserSystem.ModbusState _modbusState;
    /// <summary>
    /// The five command booleans are independent of each other. Nothing here stops more than one of
    /// them from being true at the same time.
    /// </summary>
    private bool _doorUpCommand;
    private bool _doorDownCommand;
    private bool _doorStopCommand;
    private bool _stepUpCommand;
    private bool _stepDownCommand;
    /// <summary>
    /// The three safety rail booleans are stored and sent independently. No rule here ties Pressed
    /// and Released to each other or to Tripped.
    /// </summary>
    private bool _safetyRailTripped;
    private bool _safetyRailPressed;
    private bool _safetyRailReleased;
    /// <summary>
    /// Packet counters are plain signed ints copied from the wire. Nothing here keeps
    /// ReceivedPackets at or above BadPackets, and nothing rejects negative values.
    /// </summary>
    private int _badPackets;
    private int _receivedPackets;
    /// <summary>
    /// OpenPosition, SpeedPercent and TargetPosition are accepted as any int. SpeedPercent is not
    /// clamped to 0 to 100 in this class.
    /// </summary>
    private int _openPosition;
    private int _speedPercent;
    private int _overTemperatureCount;
    private int _modbusAddress;
    private int _targetPosition;
    private int _rampDownAcceleration;
    private int _lastModbusException;
    /// <summary>
    /// CycleModeEnabled through LeftBeamLatched are the booleans sent under IDs 30 to 38.
    /// </summary>
    private bool _cycleModeEnabled;
    private bool _doorDownTimeoutExpired;
    private bool _deadmanSwitchClosed;
    private bool _openSwitchClosed;
    private bool _closeSwitchClosed;
    private bool _rightBeamBreakDetected;
    private bool _leftBeamBreakDetected;
    private bool _rightBeamLatched;
    private bool _leftBeamLatched;
    /// <summary>
    /// The six diagnostic counters use IDs 39 to 44 and, like every other field, are sent only once
    /// their setters have run.
    /// </summary>
    private int _hostRxBufferOverflows;
    private int _hostPacketOverruns;
    private int _hostPartialFrameTimeouts;
    private int _actuatorUartErrors;
    private int _actuatorRxOverflows;
    private int _consecutiveNoResponses;

    /// <summary>
    /// The flag set is a public, mutable field. Callers can raise or clear flags directly, and
    /// clearing a flag is the only way to drop a field from Write after its setter has run.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Marked Serializable separately because a nested struct does not inherit its containing
    /// class's attribute.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool position;
      public bool isMoving;
      public bool current;
      public bool voltage;
      public bool temperature;
      public bool executeStatus;
      public bool lastStopReason;
      public bool isCalibrating;
      public bool nextState;
      public bool currentState;
      public bool modbusState;
      public bool doorUpCommand;
      public bool doorDownCommand;
      public bool doorStopCommand;
      public bool stepUpCommand;
      public bool stepDownCommand;
      public bool safetyRailTripped;
      public bool safetyRailPressed;
      public bool safetyRailReleased;
      public bool badPackets;
      public bool receivedPackets;
      public bool openPosition;
      public bool speedPercent;
      public bool overTemperatureCount;
      public bool modbusAddress;
      public bool targetPosition;
      public bool rampDownAcceleration;
      public bool lastModbusException;
      public bool cycleModeEnabled;
      public bool doorDownTimeoutExpired;
      public bool deadmanSwitchClosed;
      public bool openSwitchClosed;
      public bool closeSwitchClosed;
      public bool rightBeamBreakDetected;
      public bool leftBeamBreakDetected;
      public bool rightBeamLatched;
      public bool leftBeamLatched;
      public bool hostRxBufferOverflows;
      public bool hostPacketOverruns;
      public bool hostPartialFrameTimeouts;
      public bool actuatorUartErrors;
      public bool actuatorRxOverflows;
      public bool consecutiveNoResponses;
    }

    /// <summary>
    /// Leaves every field at its type default and every flag false. A fresh instance therefore
    /// writes an empty struct made of just the stop marker, and ToString returns
    /// DoorActuatorStatus().
    /// </summary>
    public DoorActuatorStatus() {
    }

    /// <summary>
    /// Field ID 1, sent as I32. The setter marks the field set for any value, so assigning Position
    /// = 0 still gets it written, unlike a field that was never assigned.
    /// </summary>
    public int Position
    {
      // The getter does not look at the flag. An unset field reads as its type default, so 0 here
      // cannot be told apart from a transmitted 0 without checking __isset.position.
      get
      {
        return _position;
      }
      set
      {
        // The flag is raised and the value stored with no validation, so negative positions are
        // accepted as is.
        __isset.position = true;
        this._position = value;
      }
    }

    /// <summary>
    /// Field ID 2, sent as Bool. An unset IsMoving reads as false, the same as a transmitted false.
    /// </summary>
    public bool IsMoving
    {
      get
      {
        return _isMoving;
      }
      set
      {
        __isset.isMoving = true;
        this._isMoving = value;
      }
    }

    /// <summary>
    /// Field ID 3, sent as Double.
    /// </summary>
    public double Current
    {
      get
      {
        return _current;
      }
      set
      {
        __isset.current = true;
        this._current = value;
      }
    }

    /// <summary>
    /// Field ID 4, sent as Double. Any double, including NaN or infinity, is stored and passed
    /// through unchanged.
    /// </summary>
    public double Voltage
    {
      get
      {
        return _voltage;
      }
      set
      {
        __isset.voltage = true;
        this._voltage = value;
      }
    }

    /// <summary>
    /// Field ID 5, sent as Double. Read accepts it only when the incoming field's type is Double.
    /// </summary>
    public double Temperature
    {
      get
      {
        return _temperature;
      }
      set
      {
        __isset.temperature = true;
        this._temperature = value;
      }
    }

    /// <summary>
    /// 
    /// <seealso cref="PELVEBEX.LaserSystem.DoorActuatorExecuteStatus"/>
    /// </summary>
    public PELVEBEX.LaserSystem.DoorActuatorExecuteStatus ExecuteStatus
    {
      // An unset ExecuteStatus reads as the enum value backed by 0, whether or not the enum names
      // such a member.
      get
      {
        return _executeStatus;
      }
      // Field ID 6. Write sends the enum cast to int, and Read reverses that cast without range
      // checking.
      set
      {
        __isset.executeStatus = true;
        this._executeStatus = value;
      }
    }

    /// <summary>
    /// 
    /// <seealso cref="PELVEBEX.LaserSystem.DoorActuatorStoppingReason"/>
    /// </summary>
    public PELVEBEX.LaserSystem.DoorActuatorStoppingReason LastStopReason
    {
      get
      {
        return _lastStopReason;
      }
      // Field ID 7, sent as the enum's integer value.
      set
      {
        __isset.lastStopReason = true;
        this._lastStopReason = value;
      }
    }

    /// <summary>
    /// Field ID 8, sent as Bool.
    /// </summary>
    public bool IsCalibrating
    {
      get
      {
        return _isCalibrating;
      }
      set
      {
        __isset.isCalibrating = true;
        this._isCalibrating = value;
      }
    }

    /// <summary>
    /// 
    /// <seealso cref="PELVEBEX.LaserSystem.DoorActuatorNextState"/>
    /// </summary>
    public PELVEBEX.LaserSystem.DoorActuatorNextState NextState
    {
      get
      {
        return _nextState;
      }
      // Field ID 9, sent as the enum's integer value.
      set
      {
        __isset.nextState = true;
        this._nextState = value;
      }
    }

    /// <summary>
    /// 
    /// <seealso cref="PELVEBEX.LaserSystem.DoorActuatorCurrentState"/>
    /// </summary>
    public PELVEBEX.LaserSystem.DoorActuatorCurrentState CurrentState
    {
      get
      {
        return _currentState;
      }
      // Field ID 10, sent as the enum's integer value. It is stored separately from NextState, and
      // nothing here relates the two.
      set
      {
        __isset.currentState = true;
        this._currentState = value;
      }
    }

    /// <summary>
    /// 
    /// <seealso cref="ModbusState"/>
    /// </summary>
    public PELVEBEX.LaserSystem.ModbusState ModbusState
    {
      get
      {
        return _modbusState;
      }
      // Field ID 11, sent as the enum's integer value.
      set
      {
        __isset.modbusState = true;
        this._modbusState = value;
      }
    }

    /// <summary>
    /// Field ID 12, sent as Bool.
    /// </summary>
    public bool DoorUpCommand
    {
      get
      {
        return _doorUpCommand;
      }
      set
      {
        __isset.doorUpCommand = true;
        this._doorUpCommand = value;
      }
    }

    /// <summary>
    /// Field ID 13, sent as Bool.
    /// </summary>
    public bool DoorDownCommand
    {
      get
      {
        return _doorDownCommand;
      }
      set
      {
        __isset.doorDownCommand = true;
        this._doorDownCommand = value;
      }
    }

    /// <summary>
    /// Field ID 14, sent as Bool.
    /// </summary>
    public bool DoorStopCommand
    {
      get
      {
        return _doorStopCommand;
      }
      set
      {
        __isset.doorStopCommand = true;
        this._doorStopCommand = value;
      }
    }

    /// <summary>
    /// Field ID 15, sent as Bool.
    /// </summary>
    public bool StepUpCommand
    {
      get
      {
        return _stepUpCommand;
      }
      set
      {
        __isset.stepUpCommand = true;
        this._stepUpCommand = value;
      }
    }

    /// <summary>
    /// Field ID 16, sent as Bool.
    /// </summary>
    public bool StepDownCommand
    {
      get
      {
        return _stepDownCommand;
      }
      set
      {
        __isset.stepDownCommand = true;
        this._stepDownCommand = value;
      }
    }

    /// <summary>
    /// Field ID 17, sent as Bool.
    /// </summary>
    public bool SafetyRailTripped
    {
      get
      {
        return _safetyRailTripped;
      }
      set
      {
        __isset.safetyRailTripped = true;
        this._safetyRailTripped = value;
      }
    }

    /// <summary>
    /// Field ID 18, sent as Bool.
    /// </summary>
    public bool SafetyRailPressed
    {
      get
      {
        return _safetyRailPressed;
      }
      set
      {
        __isset.safetyRailPressed = true;
        this._safetyRailPressed = value;
      }
    }

    /// <summary>
    /// Field ID 19, sent as Bool.
    /// </summary>
    public bool SafetyRailReleased
    {
      get
      {
        return _safetyRailReleased;
      }
      set
      {
        __isset.safetyRailReleased = true;
        this._safetyRailReleased = value;
      }
    }

    /// <summary>
    /// Field ID 20, sent as I32.
    /// </summary>
    public int BadPackets
    {
      get
      {
        return _badPackets;
      }
      set
      {
        __isset.badPackets = true;
        this._badPackets = value;
      }
    }

    /// <summary>
    /// Field ID 21, sent as I32.
    /// </summary>
    public int ReceivedPackets
    {
      get
      {
        return _receivedPackets;
      }
      set
      {
        __isset.receivedPackets = true;
        this._receivedPackets = value;
      }
    }

    /// <summary>
    /// Field ID 22, sent as I32.
    /// </summary>
    public int OpenPosition
    {
      get
      {
        return _openPosition;
      }
      set
      {
        __isset.openPosition = true;
        this._openPosition = value;
      }
    }

    /// <summary>
    /// Field ID 23, sent as I32, with no clamping. For example, assigning 150 stores 150 and writes
    /// 150.
    /// </summary>
    public int SpeedPercent
    {
      get
      {
        return _speedPercent;
      }
      set
      {
        __isset.speedPercent = true;
        this._speedPercent = value;
      }
    }

    /// <summary>
    /// Field ID 24, sent as I32.
    /// </summary>
    public int OverTemperatureCount
    {
      get
      {
        return _overTemperatureCount;
      }
      set
      {
        __isset.overTemperatureCount = true;
        this._overTemperatureCount = value;
      }
    }

    /// <summary>
    /// Field ID 25, sent as I32. The full int range is accepted here, with no narrowing to a
    /// smaller address range.
    /// </summary>
    public int ModbusAddress
    {
      get
      {
        return _modbusAddress;
      }
      set
      {
        __isset.modbusAddress = true;
        this._modbusAddress = value;
      }
    }

    /// <summary>
    /// Field ID 26, sent as I32.
    /// </summary>
    public int TargetPosition
    {
      get
      {
        return _targetPosition;
      }
      set
      {
        __isset.targetPosition = true;
        this._targetPosition = value;
      }
    }

    /// <summary>
    /// Field ID 27, sent as I32.
    /// </summary>
    public int RampDownAcceleration
    {
      get
      {
        return _rampDownAcceleration;
      }
      set
      {
        __isset.rampDownAcceleration = true;
        this._rampDownAcceleration = value;
      }
    }

    /// <summary>
    /// Field ID 28, sent as I32, the last ID before the gap at 29.
    /// </summary>
    public int LastModbusException
    {
      get
      {
        return _lastModbusException;
      }
      set
      {
        __isset.lastModbusException = true;
        this._lastModbusException = value;
      }
    }

    /// <summary>
    /// Field ID 30. No field in this class uses ID 29.
    /// </summary>
    public bool CycleModeEnabled
    {
      get
      {
        return _cycleModeEnabled;
      }
      set
      {
        __isset.cycleModeEnabled = true;
        this._cycleModeEnabled = value;
      }
    }

    /// <summary>
    /// Field ID 31, sent as Bool.
    /// </summary>
    public bool DoorDownTimeoutExpired
    {
      get
      {
        return _doorDownTimeoutExpired;
      }
      set
      {
        __isset.doorDownTimeoutExpired = true;
        this._doorDownTimeoutExpired = value;
      }
    }

    /// <summary>
    /// Field ID 32, sent as Bool.
    /// </summary>
    public bool DeadmanSwitchClosed
    {
      get
      {
        return _deadmanSwitchClosed;
      }
      set
      {
        __isset.deadmanSwitchClosed = true;
        this._deadmanSwitchClosed = value;
      }
    }

    /// <summary>
    /// Field ID 33, sent as Bool.
    /// </summary>
    public bool OpenSwitchClosed
    {
      get
      {
        return _openSwitchClosed;
      }
      set
      {
        __isset.openSwitchClosed = true;
        this._openSwitchClosed = value;
      }
    }

    /// <summary>
    /// Field ID 34, sent as Bool. It is stored independently of OpenSwitchClosed, so both may be
    /// true at once.
    /// </summary>
    public bool CloseSwitchClosed
    {
      get
      {
        return _closeSwitchClosed;
      }
      set
      {
        __isset.closeSwitchClosed = true;
        this._closeSwitchClosed = value;
      }
    }

    /// <summary>
    /// Field ID 35, sent as Bool.
    /// </summary>
    public bool RightBeamBreakDetected
    {
      get
      {
        return _rightBeamBreakDetected;
      }
      set
      {
        __isset.rightBeamBreakDetected = true;
        this._rightBeamBreakDetected = value;
      }
    }

    /// <summary>
    /// Field ID 36, sent as Bool.
    /// </summary>
    public bool LeftBeamBreakDetected
    {
      get
      {
        return _leftBeamBreakDetected;
      }
      set
      {
        __isset.leftBeamBreakDetected = true;
        this._leftBeamBreakDetected = value;
      }
    }

    /// <summary>
    /// Field ID 37, sent as Bool. It is kept separately from RightBeamBreakDetected, and this class
    /// never derives one from the other.
    /// </summary>
    public bool RightBeamLatched
    {
      get
      {
        return _rightBeamLatched;
      }
      set
      {
        __isset.rightBeamLatched = true;
        this._rightBeamLatched = value;
      }
    }

    /// <summary>
    /// Field ID 38, sent as Bool.
    /// </summary>
    public bool LeftBeamLatched
    {
      get
      {
        return _leftBeamLatched;
      }
      set
      {
        __isset.leftBeamLatched = true;
        this._leftBeamLatched = value;
      }
    }

    /// <summary>
    /// Host UART diagnostics
    /// Host RX byte dropped because the receive queue was full.
    /// </summary>
    public int HostRxBufferOverflows
    {
      get
      {
        return _hostRxBufferOverflows;
      }
      // Field ID 39, sent as I32.
      set
      {
        __isset.hostRxBufferOverflows = true;
        this._hostRxBufferOverflows = value;
      }
    }

    /// <summary>
    /// Complete host packet dropped because a valid delimiter was lost.
    /// </summary>
    public int HostPacketOverruns
    {
      get
      {
        return _hostPacketOverruns;
      }
      // Field ID 40, sent as I32.
      set
      {
        __isset.hostPacketOverruns = true;
        this._hostPacketOverruns = value;
      }
    }

    /// <summary>
    /// Host receiver dropped stale bytes after an idle-frame timeout.
    /// </summary>
    public int HostPartialFrameTimeouts
    {
      get
      {
        return _hostPartialFrameTimeouts;
      }
      // Field ID 41, sent as I32.
      set
      {
        __isset.hostPartialFrameTimeouts = true;
        this._hostPartialFrameTimeouts = value;
      }
    }

    /// <summary>
    /// Actuator UART diagnostics
    /// Actuator/modbus UART hardware error count.
    /// </summary>
    public int ActuatorUartErrors
    {
      get
      {
        return _actuatorUartErrors;
      }
      // Field ID 42, sent as I32.
      set
      {
        __isset.actuatorUartErrors = true;
        this._actuatorUartErrors = value;
      }
    }

    /// <summary>
    /// Actuator/modbus UART receive queue or ring-buffer overflow count.
    /// </summary>
    public int ActuatorRxOverflows
    {
      get
      {
        return _actuatorRxOverflows;
      }
      // Field ID 43, sent as I32.
      set
      {
        __isset.actuatorRxOverflows = true;
        this._actuatorRxOverflows = value;
      }
    }

    /// <summary>
    /// Field ID 44, sent as I32, the highest ID in the struct.
    /// </summary>
    public int ConsecutiveNoResponses
    {
      get
      {
        return _consecutiveNoResponses;
      }
      set
      {
        __isset.consecutiveNoResponses = true;
        this._consecutiveNoResponses = value;
      }
    }


    /// <summary>
    /// Fills properties from a Thrift struct on iprot, taking fields in whatever order they arrive.
    /// Each accepted field goes through its setter, so its flag is raised. Nothing is reset first:
    /// a field absent from the stream keeps whatever value and flag this instance already had.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      // Counts one nesting level on the protocol, which applies its recursion limit. The finally
      // block undoes the count on every exit, including an exception thrown partway through a
      // field.
      iprot.IncrementRecursionDepth();
      try
      {
        // Consumes the struct header. The struct name plays no part in matching; only field IDs
        // do.
        iprot.ReadStructBegin();
        // Reads one field header per pass and stops only on a header of type Stop, which Write
        // emits after the last set field.
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          // Stop is tested before the switch because a Stop header carries no usable ID.
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          // Dispatches on ID alone. The type test inside each case handles a peer that uses a
          // known ID with a different type: that value is skipped, leaving the property and its
          // flag as they were, instead of failing the read.
          switch (field.ID)
          {
            // Example: a header with ID 1 and type I32 stores the integer in Position and raises
            // __isset.position. The same ID with type String is skipped whole. If ID 1 appears
            // twice, the second value overwrites the first.
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                Position = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                IsMoving = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.Double) {
                Current = iprot.ReadDouble();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Double) {
                Voltage = iprot.ReadDouble();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.Double) {
                Temperature = iprot.ReadDouble();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Enum fields arrive as raw I32 and are cast without checking that the integer names a
            // member, so an unknown value is kept rather than rejected.
            case 6:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ExecuteStatus = (PELVEBEX.LaserSystem.DoorActuatorExecuteStatus)iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.I32) {
                LastStopReason = (PELVEBEX.LaserSystem.DoorActuatorStoppingReason)iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                IsCalibrating = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.TType.I32) {
                NextState = (PELVEBEX.LaserSystem.DoorActuatorNextState)iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.TType.I32) {
                CurrentState = (PELVEBEX.LaserSystem.DoorActuatorCurrentState)iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ModbusState = (PELVEBEX.LaserSystem.ModbusState)iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                DoorUpCommand = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                DoorDownCommand = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                DoorStopCommand = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                StepUpCommand = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                StepDownCommand = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                SafetyRailTripped = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                SafetyRailPressed = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                SafetyRailReleased = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == Thrift.Protocol.TType.I32) {
                BadPackets = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ReceivedPackets = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 22:
              if (field.Type == Thrift.Protocol.TType.I32) {
                OpenPosition = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 23:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SpeedPercent = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 24:
              if (field.Type == Thrift.Protocol.TType.I32) {
                OverTemperatureCount = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 25:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ModbusAddress = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 26:
              if (field.Type == Thrift.Protocol.TType.I32) {
                TargetPosition = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 27:
              if (field.Type == Thrift.Protocol.TType.I32) {
                RampDownAcceleration = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 28:
              if (field.Type == Thrift.Protocol.TType.I32) {
                LastModbusException = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // There is no case for ID 29, so a field with that ID falls to the default branch and
            // is skipped like any unknown ID.
            case 30:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                CycleModeEnabled = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 31:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                DoorDownTimeoutExpired = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 32:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                DeadmanSwitchClosed = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 33:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                OpenSwitchClosed = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 34:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                CloseSwitchClosed = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 35:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                RightBeamBreakDetected = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 36:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                LeftBeamBreakDetected = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 37:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                RightBeamLatched = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 38:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                LeftBeamLatched = iprot.ReadBool();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 39:
              if (field.Type == Thrift.Protocol.TType.I32) {
                HostRxBufferOverflows = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 40:
              if (field.Type == Thrift.Protocol.TType.I32) {
                HostPacketOverruns = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 41:
              if (field.Type == Thrift.Protocol.TType.I32) {
                HostPartialFrameTimeouts = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 42:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ActuatorUartErrors = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 43:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ActuatorRxOverflows = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 44:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ConsecutiveNoResponses = iprot.ReadI32();
              }
              else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped together with any nested content, so a stream carrying
            // fields this class does not know can still be read.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // ReadFieldEnd runs after every field, whether it was read or skipped, keeping the
          // protocol's field bookkeeping in step.
          iprot.ReadFieldEnd();
        }
        // Runs only after the Stop marker has ended the loop. An exception thrown earlier goes
        // straight to the finally block.
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Sends only fields whose flags are set, in ascending ID order, then the Stop marker. Unset
    /// fields are left out rather than sent as defaults, so a reader of this stream sees them as
    /// absent.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      // Counts a nesting level exactly as Read does, and the finally block balances the count on
      // every exit.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is passed to the protocol, but Read on the other side matches fields by
        // ID only.
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DoorActuatorStatus");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused for every field. Name, Type and ID are all overwritten
        // before each WriteFieldBegin; a block that set only some of them would carry stale values
        // from the previous field.
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Example: with only Position = 5 and IsMoving = true set, this block writes ID 1 as I32
        // 5, the next writes ID 2 as Bool true, every later block is passed over, and the stop
        // marker closes the struct.
        if (__isset.position) {
          field.Name = "position";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Position);
          oprot.WriteFieldEnd();
        }
        if (__isset.isMoving) {
          field.Name = "isMoving";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IsMoving);
          oprot.WriteFieldEnd();
        }
        if (__isset.current) {
          field.Name = "current";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Current);
          oprot.WriteFieldEnd();
        }
        if (__isset.voltage) {
          field.Name = "voltage";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Voltage);
          oprot.WriteFieldEnd();
        }
        if (__isset.temperature) {
          field.Name = "temperature";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Temperature);
          oprot.WriteFieldEnd();
        }
        if (__isset.executeStatus) {
          field.Name = "executeStatus";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          // Enums are written as their underlying int, the form Read casts back from.
          oprot.WriteI32((int)ExecuteStatus);
          oprot.WriteFieldEnd();
        }
        if (__isset.lastStopReason) {
          field.Name = "lastStopReason";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)LastStopReason);
          oprot.WriteFieldEnd();
        }
        if (__isset.isCalibrating) {
          field.Name = "isCalibrating";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IsCalibrating);
          oprot.WriteFieldEnd();
        }
        if (__isset.nextState) {
          field.Name = "nextState";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)NextState);
          oprot.WriteFieldEnd();
        }
        if (__isset.currentState) {
          field.Name = "currentState";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)CurrentState);
          oprot.WriteFieldEnd();
        }
        if (__isset.modbusState) {
          field.Name = "modbusState";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)ModbusState);
          oprot.WriteFieldEnd();
        }
        if (__isset.doorUpCommand) {
          field.Name = "doorUpCommand";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DoorUpCommand);
          oprot.WriteFieldEnd();
        }
        if (__isset.doorDownCommand) {
          field.Name = "doorDownCommand";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DoorDownCommand);
          oprot.WriteFieldEnd();
        }
        if (__isset.doorStopCommand) {
          field.Name = "doorStopCommand";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DoorStopCommand);
          oprot.WriteFieldEnd();
        }
        if (__isset.stepUpCommand) {
          field.Name = "stepUpCommand";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(StepUpCommand);
          oprot.WriteFieldEnd();
        }
        if (__isset.stepDownCommand) {
          field.Name = "stepDownCommand";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(StepDownCommand);
          oprot.WriteFieldEnd();
        }
        if (__isset.safetyRailTripped) {
          field.Name = "safetyRailTripped";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(SafetyRailTripped);
          oprot.WriteFieldEnd();
        }
        if (__isset.safetyRailPressed) {
          field.Name = "safetyRailPressed";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(SafetyRailPressed);
          oprot.WriteFieldEnd();
        }
        if (__isset.safetyRailReleased) {
          field.Name = "safetyRailReleased";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(SafetyRailReleased);
          oprot.WriteFieldEnd();
        }
        if (__isset.badPackets) {
          field.Name = "badPackets";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(BadPackets);
          oprot.WriteFieldEnd();
        }
        if (__isset.receivedPackets) {
          field.Name = "receivedPackets";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ReceivedPackets);
          oprot.WriteFieldEnd();
        }
        if (__isset.openPosition) {
          field.Name = "openPosition";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 22;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(OpenPosition);
          oprot.WriteFieldEnd();
        }
        if (__isset.speedPercent) {
          field.Name = "speedPercent";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 23;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(SpeedPercent);
          oprot.WriteFieldEnd();
        }
        if (__isset.overTemperatureCount) {
          field.Name = "overTemperatureCount";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 24;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(OverTemperatureCount);
          oprot.WriteFieldEnd();
        }
        if (__isset.modbusAddress) {
          field.Name = "modbusAddress";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 25;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ModbusAddress);
          oprot.WriteFieldEnd();
        }
        if (__isset.targetPosition) {
          field.Name = "targetPosition";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 26;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(TargetPosition);
          oprot.WriteFieldEnd();
        }
        if (__isset.rampDownAcceleration) {
          field.Name = "rampDownAcceleration";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 27;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(RampDownAcceleration);
          oprot.WriteFieldEnd();
        }
        if (__isset.lastModbusException) {
          field.Name = "lastModbusException";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 28;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(LastModbusException);
          oprot.WriteFieldEnd();
        }
        // The step from ID 28 straight to 30 matches Read, which has no case for 29.
        if (__isset.cycleModeEnabled) {
          field.Name = "cycleModeEnabled";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 30;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(CycleModeEnabled);
          oprot.WriteFieldEnd();
        }
        if (__isset.doorDownTimeoutExpired) {
          field.Name = "doorDownTimeoutExpired";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 31;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DoorDownTimeoutExpired);
          oprot.WriteFieldEnd();
        }
        if (__isset.deadmanSwitchClosed) {
          field.Name = "deadmanSwitchClosed";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 32;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DeadmanSwitchClosed);
          oprot.WriteFieldEnd();
        }
        if (__isset.openSwitchClosed) {
          field.Name = "openSwitchClosed";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 33;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(OpenSwitchClosed);
          oprot.WriteFieldEnd();
        }
        if (__isset.closeSwitchClosed) {
          field.Name = "closeSwitchClosed";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 34;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(CloseSwitchClosed);
          oprot.WriteFieldEnd();
        }
        if (__isset.rightBeamBreakDetected) {
          field.Name = "rightBeamBreakDetected";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 35;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(RightBeamBreakDetected);
          oprot.WriteFieldEnd();
        }
        if (__isset.leftBeamBreakDetected) {
          field.Name = "leftBeamBreakDetected";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 36;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(LeftBeamBreakDetected);
          oprot.WriteFieldEnd();
        }
        if (__isset.rightBeamLatched) {
          field.Name = "rightBeamLatched";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 37;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(RightBeamLatched);
          oprot.WriteFieldEnd();
        }
        if (__isset.leftBeamLatched) {
          field.Name = "leftBeamLatched";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 38;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(LeftBeamLatched);
          oprot.WriteFieldEnd();
        }
        if (__isset.hostRxBufferOverflows) {
          field.Name = "hostRxBufferOverflows";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 39;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(HostRxBufferOverflows);
          oprot.WriteFieldEnd();
        }
        if (__isset.hostPacketOverruns) {
          field.Name = "hostPacketOverruns";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 40;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(HostPacketOverruns);
          oprot.WriteFieldEnd();
        }
        if (__isset.hostPartialFrameTimeouts) {
          field.Name = "hostPartialFrameTimeouts";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 41;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(HostPartialFrameTimeouts);
          oprot.WriteFieldEnd();
        }
        if (__isset.actuatorUartErrors) {
          field.Name = "actuatorUartErrors";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 42;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ActuatorUartErrors);
          oprot.WriteFieldEnd();
        }
        if (__isset.actuatorRxOverflows) {
          field.Name = "actuatorRxOverflows";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 43;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ActuatorRxOverflows);
          oprot.WriteFieldEnd();
        }
        // The last field block. Its output, if any, comes just before the stop marker.
        if (__isset.consecutiveNoResponses) {
          field.Name = "consecutiveNoResponses";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 44;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ConsecutiveNoResponses);
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the reader's field loop. Without it, the reader would take the
        // following bytes as another field header.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        // Runs whether Write finished or threw, so the protocol's depth count stays balanced for
        // the next struct.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a one-line description that lists only set fields, in the same order as Write,
    /// labelled with property names.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DoorActuatorStatus(");
      // __first suppresses the separator before the first printed field, so the text never begins
      // with a comma, whichever field happens to be first.
      bool __first = true;
      // Example: with only IsMoving = true and Current = 1.5 set, the result is
      // DoorActuatorStatus(IsMoving: True, Current: 1.5). The Position block adds nothing because
      // its flag is false.
      if (__isset.position) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Position: ");
        __sb.Append(Position);
      }
      if (__isset.isMoving) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsMoving: ");
        __sb.Append(IsMoving);
      }
      if (__isset.current) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Current: ");
        // Doubles are appended with the current culture's formatting, so 1.5 may print as 1,5 on
        // some machines.
        __sb.Append(Current);
      }
      if (__isset.voltage) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Voltage: ");
        __sb.Append(Voltage);
      }
      if (__isset.temperature) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Temperature: ");
        __sb.Append(Temperature);
      }
      if (__isset.executeStatus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ExecuteStatus: ");
        // Enums are appended through their ToString, which gives the member name, or the plain
        // number when the value names no member.
        __sb.Append(ExecuteStatus);
      }
      if (__isset.lastStopReason) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LastStopReason: ");
        __sb.Append(LastStopReason);
      }
      if (__isset.isCalibrating) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsCalibrating: ");
        __sb.Append(IsCalibrating);
      }
      if (__isset.nextState) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NextState: ");
        __sb.Append(NextState);
      }
      if (__isset.currentState) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CurrentState: ");
        __sb.Append(CurrentState);
      }
      if (__isset.modbusState) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ModbusState: ");
        __sb.Append(ModbusState);
      }
      if (__isset.doorUpCommand) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DoorUpCommand: ");
        __sb.Append(DoorUpCommand);
      }
      if (__isset.doorDownCommand) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DoorDownCommand: ");
        __sb.Append(DoorDownCommand);
      }
      if (__isset.doorStopCommand) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DoorStopCommand: ");
        __sb.Append(DoorStopCommand);
      }
      if (__isset.stepUpCommand) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StepUpCommand: ");
        __sb.Append(StepUpCommand);
      }
      if (__isset.stepDownCommand) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StepDownCommand: ");
        __sb.Append(StepDownCommand);
      }
      if (__isset.safetyRailTripped) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SafetyRailTripped: ");
        __sb.Append(SafetyRailTripped);
      }
      if (__isset.safetyRailPressed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SafetyRailPressed: ");
        __sb.Append(SafetyRailPressed);
      }
      if (__isset.safetyRailReleased) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SafetyRailReleased: ");
        __sb.Append(SafetyRailReleased);
      }
      if (__isset.badPackets) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("BadPackets: ");
        __sb.Append(BadPackets);
      }
      if (__isset.receivedPackets) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ReceivedPackets: ");
        __sb.Append(ReceivedPackets);
      }
      if (__isset.openPosition) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OpenPosition: ");
        __sb.Append(OpenPosition);
      }
      if (__isset.speedPercent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SpeedPercent: ");
        __sb.Append(SpeedPercent);
      }
      if (__isset.overTemperatureCount) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OverTemperatureCount: ");
        __sb.Append(OverTemperatureCount);
      }
      if (__isset.modbusAddress) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ModbusAddress: ");
        __sb.Append(ModbusAddress);
      }
      if (__isset.targetPosition) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TargetPosition: ");
        __sb.Append(TargetPosition);
      }
      if (__isset.rampDownAcceleration) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RampDownAcceleration: ");
        __sb.Append(RampDownAcceleration);
      }
      if (__isset.lastModbusException) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LastModbusException: ");
        __sb.Append(LastModbusException);
      }
      if (__isset.cycleModeEnabled) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CycleModeEnabled: ");
        __sb.Append(CycleModeEnabled);
      }
      if (__isset.doorDownTimeoutExpired) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DoorDownTimeoutExpired: ");
        __sb.Append(DoorDownTimeoutExpired);
      }
      if (__isset.deadmanSwitchClosed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DeadmanSwitchClosed: ");
        __sb.Append(DeadmanSwitchClosed);
      }
      if (__isset.openSwitchClosed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OpenSwitchClosed: ");
        __sb.Append(OpenSwitchClosed);
      }
      if (__isset.closeSwitchClosed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CloseSwitchClosed: ");
        __sb.Append(CloseSwitchClosed);
      }
      if (__isset.rightBeamBreakDetected) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RightBeamBreakDetected: ");
        __sb.Append(RightBeamBreakDetected);
      }
      if (__isset.leftBeamBreakDetected) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LeftBeamBreakDetected: ");
        __sb.Append(LeftBeamBreakDetected);
      }
      if (__isset.rightBeamLatched) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RightBeamLatched: ");
        __sb.Append(RightBeamLatched);
      }
      if (__isset.leftBeamLatched) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LeftBeamLatched: ");
        __sb.Append(LeftBeamLatched);
      }
      if (__isset.hostRxBufferOverflows) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HostRxBufferOverflows: ");
        __sb.Append(HostRxBufferOverflows);
      }
      if (__isset.hostPacketOverruns) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HostPacketOverruns: ");
        __sb.Append(HostPacketOverruns);
      }
      if (__isset.hostPartialFrameTimeouts) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HostPartialFrameTimeouts: ");
        __sb.Append(HostPartialFrameTimeouts);
      }
      if (__isset.actuatorUartErrors) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ActuatorUartErrors: ");
        __sb.Append(ActuatorUartErrors);
      }
      if (__isset.actuatorRxOverflows) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ActuatorRxOverflows: ");
        __sb.Append(ActuatorRxOverflows);
      }
      if (__isset.consecutiveNoResponses) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConsecutiveNoResponses: ");
        __sb.Append(ConsecutiveNoResponses);
      }
      // The closing parenthesis is appended even when no field was printed, giving
      // DoorActuatorStatus() for an empty instance.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
