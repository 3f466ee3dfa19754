/*
 * Holds the Thrift wire containers for LaserSystem's incremental-move calls and for GoToXY: each
 * argument class carries a call's inputs and each result class carries the error structs a call
 * can report. Every class pairs its values with an Isset struct of flags. Property setters raise
 * those flags, and Read goes through the setters, so decoded fields are flagged too. Write and
 * ToString look only at the flags, so a value that was never assigned is left out of the output
 * even when it holds zero. A sender fills the properties and then calls Write; a receiver calls
 * Read and then checks __isset before trusting a value.
 */
namespace PELVEBEX.LaserSystem
{
	internal partial class LaserSystem {
		/// <summary>
		/// Arguments struct for LaserSystem.MoveIncrementallyXR
		/// </summary>
		public partial class MoveIncrementallyXR_args : global::Thrift.Protocol.TBase
		{

			/// <summary>
			/// One flag per argument field. Each flag starts false and becomes true when the
			/// matching property is assigned. Write and ToString use these flags to tell an omitted
			/// value apart from a value that merely equals its default.
			/// </summary>
			[global::System.Serializable]
			public struct Isset {
				public bool sessionId;
				public bool directionRadians;
				public bool increment;
				public bool centerXInches;
				public bool diameterInches;
			}

			/// <summary>
			/// Fills the fields from a struct on the wire. It loops over field headers until the
			/// Stop marker and matches each field by its numeric ID, not its name. A field whose ID
			/// and wire type both match is stored through its property, which also raises its Isset
			/// flag. Anything else is skipped, so a sender with a newer or older field set can
			/// still be read.
			/// </summary>
			public void Read (global::Thrift.Protocol.TProtocol iprot)
			{
				// Bumps the protocol's nesting counter, which the Thrift library checks against
				// its recursion limit; the finally block below lowers it again.
				iprot.IncrementRecursionDepth();
				try
				{
					global::Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					// Field order on the wire does not matter. Each header is handled on its own
					// until the Stop marker ends the struct.
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == global::Thrift.Protocol.TType.Stop) { 
							break;
						}
						// These IDs must match the peer's IDs exactly. For example, a double that
						// arrives under ID 2 lands in DirectionRadians, while a double under ID 9
						// is skipped by the default branch.
						switch (field.ID)
						{
							case 1:
								// The type check guards against a peer that declares ID 1 with a
								// different wire type. Such a field is skipped rather than misread
								// as an int.
								if (field.Type == global::Thrift.Protocol.TType.I32) {
									SessionId = iprot.ReadI32();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 2:
								if (field.Type == global::Thrift.Protocol.TType.Double) {
									DirectionRadians = iprot.ReadDouble();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 3:
								if (field.Type == global::Thrift.Protocol.TType.I32) {
									// The enum travels as a plain i32. A C# cast does not check
									// membership, so a number with no named member is stored as it
									// is.
									Increment = (PELVEBEX.LaserSystem.XYIncrement)iprot.ReadI32();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 4:
								if (field.Type == global::Thrift.Protocol.TType.Double) {
									CenterXInches = iprot.ReadDouble();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 5:
								if (field.Type == global::Thrift.Protocol.TType.Double) {
									DiameterInches = iprot.ReadDouble();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							// Skip consumes the whole value of an unknown field, nested containers
							// included, so the next ReadFieldBegin starts at a real header.
							default: 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								break;
						}
						// Every field header read above, whether stored or skipped, must be closed
						// before the next header is read.
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					// Runs even when a read throws, so a bad message cannot leave the counter
					// raised for later calls on the same protocol.
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Serializes only the fields whose Isset flag is true, in ascending ID order. Setting
			/// SessionId to 0 still writes field 1 with value 0, but a SessionId that was never
			/// assigned writes nothing.
			/// </summary>
			public void Write(global::Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new global::Thrift.Protocol.TStruct("MoveIncrementallyXR_args");
					oprot.WriteStructBegin(struc);
					// One TField instance is reused for every field. Each branch resets its Name,
					// Type and ID before WriteFieldBegin, so no values leak from one field to the
					// next.
					var field = new global::Thrift.Protocol.TField();
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = global::Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					if (__isset.directionRadians) {
						field.Name = "directionRadians";
						field.Type = global::Thrift.Protocol.TType.Double;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(DirectionRadians);
						oprot.WriteFieldEnd();
					}
					if (__isset.increment) {
						field.Name = "increment";
						field.Type = global::Thrift.Protocol.TType.I32;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						// The enum goes out as its underlying int, which matches how Read decodes
						// field 3 with ReadI32 and a cast.
						oprot.WriteI32((int)Increment);
						oprot.WriteFieldEnd();
					}
					if (__isset.centerXInches) {
						field.Name = "centerXInches";
						field.Type = global::Thrift.Protocol.TType.Double;
						field.ID = 4;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(CenterXInches);
						oprot.WriteFieldEnd();
					}
					if (__isset.diameterInches) {
						field.Name = "diameterInches";
						field.Type = global::Thrift.Protocol.TType.Double;
						field.ID = 5;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(DiameterInches);
						oprot.WriteFieldEnd();
					}
					// The Stop marker is what ends the receiver's read loop. Without it the reader
					// would keep reading into whatever bytes follow.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Builds a readable dump of the flagged fields only. With SessionId = 7 and
			/// DiameterInches = 2.5 set, the result is "MoveIncrementallyXR_args(SessionId: 7,
			/// DiameterInches: 2.5)".
			/// </summary>
			public override string ToString() {
				var __sb = new System.Text.StringBuilder("MoveIncrementallyXR_args(");
				// Tracks whether a field has been printed yet, so that ", " goes only between
				// entries and never before the first one.
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.directionRadians) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("DirectionRadians: ");
					__sb.Append(DirectionRadians);
				}
				if (__isset.increment) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Increment: ");
					__sb.Append(Increment);
				}
				if (__isset.centerXInches) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("CenterXInches: ");
					__sb.Append(CenterXInches);
				}
				if (__isset.diameterInches) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("DiameterInches: ");
					__sb.Append(DiameterInches);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		/// <summary>
		/// Result struct for LaserSystem.MoveIncrementallyXR
		/// </summary>
		[global::System.Serializable]
		public class MoveIncrementallyXR_result : global::Thrift.Protocol.TBase
		{
			/// <summary>
			/// Each field holds one error struct that the remote call can report; they are
			/// reference types and stay null until assigned.
			/// </summary>
			private InterruptingError _interruptingError;
			private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;

			/// <summary>
			/// Flags for the three error fields. The Write method below reads them in the fixed
			/// order interruptingError, notLoggedIn, machineProblems.
			/// </summary>
			[global::System.Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			/// <summary>
			/// Public so that callers can test which error came back without going through the
			/// properties.
			/// </summary>
			public LaserSystem.MoveIncrementallyXR_result.Isset __isset;

			public MoveIncrementallyXR_result() {
			}

			/// <summary>
			/// Assigning any value, null included, raises the flag, so a flag being set does not on
			/// its own prove that the field holds an object.
			/// </summary>
			public InterruptingError InterruptingError
			{
				get
				{
					return _interruptingError;
				}
				set
				{
					__isset.interruptingError = true;
					this._interruptingError = value;
				}
			}

			public PELVEBEX.Users.NotLoggedIn NotLoggedIn
			{
				get
				{
					return _notLoggedIn;
				}
				set
				{
					__isset.notLoggedIn = true;
					this._notLoggedIn = value;
				}
			}

			public UnrecoverableMachineProblems MachineProblems
			{
				get
				{
					return _machineProblems;
				}
				set
				{
					__isset.machineProblems = true;
					this._machineProblems = value;
				}
			}

			/// <summary>
			/// Decodes a reply in which errors travel as nested structs under IDs 1, 201 and 611.
			/// Several of them can be read from one message, and each one raises its own flag.
			/// </summary>
			public void Read (global::Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					global::Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == global::Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								// A new instance is created and stored before its own Read runs.
								// The nested read then consumes that struct's fields up to its own
								// Stop marker.
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							// Only the IDs matter here, so the sender must use 201 for this struct
							// for it to be recognised.
							case 201:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
									NotLoggedIn.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 611:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							// An unknown ID, such as a success value or an error type this code
							// does not know, is skipped without raising any flag.
							default: 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Emits at most one error field. The else-if chain picks the first flagged field in
			/// the order 1, 201, 611, so when interruptingError is flagged, the other two are never
			/// looked at.
			/// </summary>
			public void Write(global::Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new global::Thrift.Protocol.TStruct("MoveIncrementallyXR_result");
					oprot.WriteStructBegin(struc);
					var field = new global::Thrift.Protocol.TField();

					if (this.__isset.interruptingError) {
						// A flagged but null field writes nothing, and because of the else-if the
						// later flags are not tried, which leaves a struct holding only the Stop
						// marker.
						if (this.InterruptingError != null) {
							field.Name = "InterruptingError";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							this.InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.notLoggedIn) {
						if (NotLoggedIn != null) {
							field.Name = "NotLoggedIn";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.machineProblems) {
						if (MachineProblems != null) {
							field.Name = "MachineProblems";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					// The Stop marker is written even when no error field was emitted, so a reply
					// with no error is still a valid, empty struct.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Unlike Write, this lists every error that is both flagged and non-null, so it can
			/// show more than one entry when Read took in several.
			/// </summary>
			public override string ToString() {
				var __sb = new System.Text.StringBuilder("MoveIncrementallyXR_result(");
				bool __first = true;
				// Both the null check and the flag must pass. A property that was assigned null is
				// left out of the text entirely.
				if (this.InterruptingError != null && __isset.interruptingError) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(this.InterruptingError== null ? "<null>" : this.InterruptingError.ToString());
				}
				if (NotLoggedIn != null && __isset.notLoggedIn) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("NotLoggedIn: ");
					__sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
				}
				if (MachineProblems != null && __isset.machineProblems) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("MachineProblems: ");
					__sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}

		/// <summary>
		/// Arguments struct for LaserSystem.MoveIncrementallyXYWithRotary
		/// </summary>
		[global::System.Serializable]
		public class MoveIncrementallyXYWithRotary_args : global::Thrift.Protocol.TBase
		{
			/// <summary>
			/// Backing stores for the four inputs. They keep their default values until assigned,
			/// and those defaults are not sent unless the matching flag is set.
			/// </summary>
			private int _sessionId;
			private double _directionRadians;
			private XYIncrement _increment;
			private double _diameterInches;

			[global::System.Serializable]
			public struct Isset {
				public bool sessionId;
				public bool directionRadians;
				public bool increment;
				public bool diameterInches;
			}

			/// <summary>
			/// Public flag set that Write and ToString consult; the property setters below keep it
			/// in step with the values.
			/// </summary>
			public LaserSystem.MoveIncrementallyXYWithRotary_args.Isset __isset;

			public MoveIncrementallyXYWithRotary_args() {
			}

			/// <summary>
			/// The setter raises the flag before storing the value, so even assigning the default 0
			/// marks the field for sending.
			/// </summary>
			public int SessionId
			{
				get
				{
					return _sessionId;
				}
				set
				{
					__isset.sessionId = true;
					this._sessionId = value;
				}
			}

			public double DirectionRadians
			{
				get
				{
					return _directionRadians;
				}
				set
				{
					__isset.directionRadians = true;
					this._directionRadians = value;
				}
			}

			/// <summary>
			/// 
			/// <seealso cref="XYIncrement"/>
			/// </summary>
			public XYIncrement Increment
			{
				get
				{
					return _increment;
				}
				// Assigning any XYIncrement value, including one cast from an int with no named
				// member, marks field 3 for sending.
				set
				{
					__isset.increment = true;
					this._increment = value;
				}
			}

			public double DiameterInches
			{
				get
				{
					return _diameterInches;
				}
				// Setting the diameter flags field ID 4 in this class, whereas the XR arguments
				// carry diameterInches under ID 5.
				set
				{
					__isset.diameterInches = true;
					this._diameterInches = value;
				}
			}

			/// <summary>
			/// Same decoding pattern as the XR arguments, but with four IDs. Here ID 4 is read as
			/// the diameter, and any centre value a sender might add under another ID falls to the
			/// default branch and is skipped.
			/// </summary>
			public void Read (global::Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					global::Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == global::Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == global::Thrift.Protocol.TType.I32) {
									SessionId = iprot.ReadI32();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 2:
								if (field.Type == global::Thrift.Protocol.TType.Double) {
									DirectionRadians = iprot.ReadDouble();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 3:
								// The i32 is cast straight to XYIncrement with no range check,
								// which mirrors the int cast in Write.
								if (field.Type == global::Thrift.Protocol.TType.I32) {
									Increment = (PELVEBEX.LaserSystem.XYIncrement)iprot.ReadI32();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 4:
								if (field.Type == global::Thrift.Protocol.TType.Double) {
									DiameterInches = iprot.ReadDouble();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							default: 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					// Keeps the recursion counter balanced when a nested read or a skip throws
					// part way through.
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes IDs 1 to 4 in order, each only when flagged. A message with no assigned
			/// fields still writes a struct header and the Stop marker.
			/// </summary>
			public void Write(global::Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new global::Thrift.Protocol.TStruct("MoveIncrementallyXYWithRotary_args");
					oprot.WriteStructBegin(struc);
					var field = new global::Thrift.Protocol.TField();
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = global::Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					if (__isset.directionRadians) {
						field.Name = "directionRadians";
						field.Type = global::Thrift.Protocol.TType.Double;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(DirectionRadians);
						oprot.WriteFieldEnd();
					}
					if (__isset.increment) {
						field.Name = "increment";
						field.Type = global::Thrift.Protocol.TType.I32;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32((int)Increment);
						oprot.WriteFieldEnd();
					}
					// The diameter goes out as a double under ID 4, which matches the case 4
					// branch of Read in this class.
					if (__isset.diameterInches) {
						field.Name = "diameterInches";
						field.Type = global::Thrift.Protocol.TType.Double;
						field.ID = 4;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(DiameterInches);
						oprot.WriteFieldEnd();
					}
					// Closes the field list; the reader's loop stops on this marker.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Prints the flagged fields in ID order, separated by ", ". With nothing flagged, it
			/// yields "MoveIncrementallyXYWithRotary_args()".
			/// </summary>
			public override string ToString() {
				var __sb = new System.Text.StringBuilder("MoveIncrementallyXYWithRotary_args(");
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.directionRadians) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("DirectionRadians: ");
					__sb.Append(DirectionRadians);
				}
				if (__isset.increment) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Increment: ");
					__sb.Append(Increment);
				}
				if (__isset.diameterInches) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("DiameterInches: ");
					__sb.Append(DiameterInches);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		/// <summary>
		/// Result struct for LaserSystem.MoveIncrementallyXYWithRotary
		/// </summary>
		[global::System.Serializable]
		public class MoveIncrementallyXYWithRotary_result : global::Thrift.Protocol.TBase
		{
			/// <summary>
			/// The same three error slots as the XR result, reached through properties that raise
			/// their flags.
			/// </summary>
			private InterruptingError _interruptingError;
			private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;

			[global::System.Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			/// <summary>
			/// Because it is a struct field, the flags are copied by value when read out; changing
			/// a copy does not affect this instance.
			/// </summary>
			public LaserSystem.MoveIncrementallyXYWithRotary_result.Isset __isset;

			public MoveIncrementallyXYWithRotary_result() {
			}

			public InterruptingError InterruptingError
			{
				get
				{
					return _interruptingError;
				}
				set
				{
					__isset.interruptingError = true;
					this._interruptingError = value;
				}
			}

			public PELVEBEX.Users.NotLoggedIn NotLoggedIn
			{
				get
				{
					return _notLoggedIn;
				}
				set
				{
					__isset.notLoggedIn = true;
					this._notLoggedIn = value;
				}
			}

			public UnrecoverableMachineProblems MachineProblems
			{
				get
				{
					return _machineProblems;
				}
				set
				{
					__isset.machineProblems = true;
					this._machineProblems = value;
				}
			}

			/// <summary>
			/// Accepts the error structs under IDs 1, 201 and 611, each one built fresh and then
			/// read in place. Anything else, including a mismatched wire type on a known ID, is
			/// skipped.
			/// </summary>
			public void Read (global::Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					global::Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == global::Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 201:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
									NotLoggedIn.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 611:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							default: 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// As in the XR result, at most one error is written, chosen by the first flag set in
			/// the order 1, 201, 611.
			/// </summary>
			public void Write(global::Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new global::Thrift.Protocol.TStruct("MoveIncrementallyXYWithRotary_result");
					oprot.WriteStructBegin(struc);
					var field = new global::Thrift.Protocol.TField();

					// The priority order comes from this chain. Reordering the branches changes
					// which error a peer sees when more than one flag is set.
					if (this.__isset.interruptingError) {
						if (this.InterruptingError != null) {
							field.Name = "InterruptingError";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							this.InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.notLoggedIn) {
						if (NotLoggedIn != null) {
							field.Name = "NotLoggedIn";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.machineProblems) {
						if (MachineProblems != null) {
							field.Name = "MachineProblems";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					// The Stop marker is written whichever branch ran, so the output is always a
					// well-formed struct.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Lists every error that is both flagged and non-null, in ID order, without the
			/// single-error limit that Write applies.
			/// </summary>
			public override string ToString() {
				var __sb = new System.Text.StringBuilder("MoveIncrementallyXYWithRotary_result(");
				bool __first = true;
				if (this.InterruptingError != null && __isset.interruptingError) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(this.InterruptingError== null ? "<null>" : this.InterruptingError.ToString());
				}
				if (NotLoggedIn != null && __isset.notLoggedIn) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("NotLoggedIn: ");
					__sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
				}
				if (MachineProblems != null && __isset.machineProblems) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("MachineProblems: ");
					__sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}

		/// <summary>
		/// Arguments struct for LaserSystem.MoveIncrementallyXYWithRotaryForCalibration
		/// </summary>
		[global::System.Serializable]
		public class MoveIncrementallyXYWithRotaryForCalibration_args : global::Thrift.Protocol.TBase
		{
			/// <summary>
			/// Only three inputs for this call: no diameter and no centre position.
			/// </summary>
			private int _sessionId;
			private double _directionRadians;
			private XYIncrement _increment;

			[global::System.Serializable]
			public struct Isset {
				public bool sessionId;
				public bool directionRadians;
				public bool increment;
			}

			/// <summary>
			/// Flags for the three inputs; Write sends just those whose flag is true.
			/// </summary>
			public LaserSystem.MoveIncrementallyXYWithRotaryForCalibration_args.Isset __isset;

			public MoveIncrementallyXYWithRotaryForCalibration_args() {
			}

			public int SessionId
			{
				get
				{
					return _sessionId;
				}
				// The flag is raised here, so an assigned SessionId of 0 is still sent.
				set
				{
					__isset.sessionId = true;
					this._sessionId = value;
				}
			}

			public double DirectionRadians
			{
				get
				{
					return _directionRadians;
				}
				set
				{
					__isset.directionRadians = true;
					this._directionRadians = value;
				}
			}

			/// <summary>
			/// 
			/// <seealso cref="XYIncrement"/>
			/// </summary>
			public XYIncrement Increment
			{
				get
				{
					return _increment;
				}
				// Raises the increment flag whatever value is assigned.
				set
				{
					__isset.increment = true;
					this._increment = value;
				}
			}

			/// <summary>
			/// Decodes IDs 1 to 3. A message built for a call that also sends diameter or centre
			/// fields can still be read, because those extra IDs go to the default branch and are
			/// skipped.
			/// </summary>
			public void Read (global::Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					global::Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == global::Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == global::Thrift.Protocol.TType.I32) {
									SessionId = iprot.ReadI32();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 2:
								if (field.Type == global::Thrift.Protocol.TType.Double) {
									DirectionRadians = iprot.ReadDouble();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 3:
								// The type must be i32 for the enum to be decoded. A double under
								// ID 3 would be skipped, leaving Increment unflagged.
								if (field.Type == global::Thrift.Protocol.TType.I32) {
									Increment = (PELVEBEX.LaserSystem.XYIncrement)iprot.ReadI32();
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							// Skipping, rather than throwing, lets unexpected fields pass without
							// aborting the whole read.
							default: 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes the three flagged inputs under IDs 1, 2 and 3; the ID of each must match the
			/// case labels in Read.
			/// </summary>
			public void Write(global::Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new global::Thrift.Protocol.TStruct("MoveIncrementallyXYWithRotaryForCalibration_args");
					oprot.WriteStructBegin(struc);
					var field = new global::Thrift.Protocol.TField();
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = global::Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					if (__isset.directionRadians) {
						field.Name = "directionRadians";
						field.Type = global::Thrift.Protocol.TType.Double;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(DirectionRadians);
						oprot.WriteFieldEnd();
					}
					if (__isset.increment) {
						field.Name = "increment";
						field.Type = global::Thrift.Protocol.TType.I32;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32((int)Increment);
						oprot.WriteFieldEnd();
					}
					// Marks the end of the struct for the reader.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// With SessionId = 3 and DirectionRadians = 0 set, the output is
			/// "MoveIncrementallyXYWithRotaryForCalibration_args(SessionId: 3, DirectionRadians:
			/// 0)".
			/// </summary>
			public override string ToString() {
				var __sb = new System.Text.StringBuilder("MoveIncrementallyXYWithRotaryForCalibration_args(");
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.directionRadians) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("DirectionRadians: ");
					__sb.Append(DirectionRadians);
				}
				if (__isset.increment) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Increment: ");
					__sb.Append(Increment);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		/// <summary>
		/// Result struct for LaserSystem.MoveIncrementallyXYWithRotaryForCalibration
		/// </summary>
		[global::System.Serializable]
		public class MoveIncrementallyXYWithRotaryForCalibration_result : global::Thrift.Protocol.TBase
		{
			/// <summary>
			/// The same three error slots as the other result classes, each null until assigned or
			/// read.
			/// </summary>
			private InterruptingError _interruptingError;
			private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;

			[global::System.Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			public LaserSystem.MoveIncrementallyXYWithRotaryForCalibration_result.Isset __isset;

			public MoveIncrementallyXYWithRotaryForCalibration_result() {
			}

			public InterruptingError InterruptingError
			{
				get
				{
					return _interruptingError;
				}
				set
				{
					__isset.interruptingError = true;
					this._interruptingError = value;
				}
			}

			public PELVEBEX.Users.NotLoggedIn NotLoggedIn
			{
				get
				{
					return _notLoggedIn;
				}
				set
				{
					__isset.notLoggedIn = true;
					this._notLoggedIn = value;
				}
			}

			public UnrecoverableMachineProblems MachineProblems
			{
				get
				{
					return _machineProblems;
				}
				set
				{
					__isset.machineProblems = true;
					this._machineProblems = value;
				}
			}

			/// <summary>
			/// Each matching ID builds a new error struct and lets it read its own nested fields.
			/// Later duplicates of the same ID replace the earlier object.
			/// </summary>
			public void Read (global::Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					global::Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == global::Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 201:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
									NotLoggedIn.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							case 611:
								if (field.Type == global::Thrift.Protocol.TType.Struct) {
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								} else { 
									global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								}
								break;
							default: 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
								break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Emits only the first flagged error, in the order 1, 201, 611. A null in the chosen
			/// slot leaves the struct empty apart from Stop.
			/// </summary>
			public void Write(global::Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new global::Thrift.Protocol.TStruct("MoveIncrementallyXYWithRotaryForCalibration_result");
					oprot.WriteStructBegin(struc);
					var field = new global::Thrift.Protocol.TField();

					if (this.__isset.interruptingError) {
						if (this.InterruptingError != null) {
							field.Name = "InterruptingError";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							this.InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.notLoggedIn) {
						if (NotLoggedIn != null) {
							field.Name = "NotLoggedIn";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.machineProblems) {
						if (MachineProblems != null) {
							field.Name = "MachineProblems";
							field.Type = global::Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					// Writes Stop whichever branch ran, so the reader's loop ends cleanly.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Prints each non-null, flagged error in ID order, separated by ", ".
			/// </summary>
			public override string ToString() {
				var __sb = new System.Text.StringBuilder("MoveIncrementallyXYWithRotaryForCalibration_result(");
				bool __first = true;
				if (this.InterruptingError != null && __isset.interruptingError) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(this.InterruptingError== null ? "<null>" : this.InterruptingError.ToString());
				}
				if (NotLoggedIn != null && __isset.notLoggedIn) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("NotLoggedIn: ");
					__sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
				}
				if (MachineProblems != null && __isset.machineProblems) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("MachineProblems: ");
					__sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}

		/// <summary>
		/// Arguments struct for LaserSystem.GoToXY
		/// </summary>
		[global::System.Serializable]
		public partial class GoToXY_args : global::Thrift.Protocol.TBase
		{
			/// <summary>
			/// Position is a reference type and may be null; the two enums travel as i32 values.
			/// </summary>
			private int _sessionId;
			private Position2D _position;
			private MovableComponent _movableComponent;
			private MotionClippingBehavior _motionClippingBehavior;

			/// <summary>
			/// Declared ahead of the Isset struct defined at the bottom of this class; C# lets
			/// members refer to a nested type declared further down.
			/// </summary>
			public LaserSystem.GoToXY_args.Isset __isset;

			public int SessionId
			{
				get
				{
					return _sessionId;
				}
				set
				{
					__isset.sessionId = true;
					_sessionId = value;
				}
			}

			/// <summary>
			/// Assigning null here still raises the position flag. Write and ToString guard against
			/// that case by also checking for null.
			/// </summary>
			public Position2D Position
			{
				get
				{
					return _position;
				}
				set
				{
					__isset.position = true;
					_position = value;
				}
			}

			public MovableComponent MovableComponent
			{
				get
				{
					return _movableComponent;
				}
				set
				{
					__isset.movableComponent = true;
					_movableComponent = value;
				}
			}

			public MotionClippingBehavior MotionClippingBehavior
			{
				get
				{
					return _motionClippingBehavior;
				}
				set
				{
					__isset.motionClippingBehavior = true;
					_motionClippingBehavior = value;
				}
			}

			/// <summary>
			/// Leaves every field at its default with all flags false, so a Write straight after
			/// construction produces only the Stop marker.
			/// </summary>
			public GoToXY_args()
			{
			}

			/// <summary>
			/// Decodes four fields. ID 2 is a nested Position2D struct, IDs 3 and 4 are enums sent
			/// as i32, and everything else is skipped.
			/// </summary>
			public void Read(Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}

						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.I32)
								{
									SessionId = iprot.ReadI32();
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.TType.Struct)
								{
									// The new Position2D is stored, and its flag raised, before
									// its own Read runs, so a read that throws leaves a partly
									// filled Position in place.
									Position = new Position2D();
									Position.Read(iprot);
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 3:
								if (field.Type == Thrift.Protocol.TType.I32)
								{
									// The cast does not check that the number names a
									// MovableComponent member; undefined values are kept as they
									// are.
									MovableComponent = (MovableComponent)iprot.ReadI32();
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 4:
								if (field.Type == Thrift.Protocol.TType.I32)
								{
									// Decoded the same way as field 3: an i32 cast straight to
									// MotionClippingBehavior.
									MotionClippingBehavior = (MotionClippingBehavior)iprot.ReadI32();
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							// Unknown IDs are skipped whole, nested structs included.
							default:
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					// Balances the increment at the top of Read whether decoding finishes or
					// throws.
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes the flagged fields in ID order. Position needs both its flag and a non-null
			/// value, while the three value-type fields need only their flag.
			/// </summary>
			public void Write(Thrift.Protocol.TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GoToXY_args");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();
					if (__isset.sessionId)
					{
						field.Name = "sessionId";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					// A flagged but null Position is left off the wire instead of causing a null
					// dereference in Position.Write.
					if (Position != null && __isset.position)
					{
						field.Name = "position";
						field.Type = Thrift.Protocol.TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						Position.Write(oprot);
						oprot.WriteFieldEnd();
					}
					// Sent as the enum's underlying int, which Read turns back with a cast.
					if (__isset.movableComponent)
					{
						field.Name = "movableComponent";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32((int)MovableComponent);
						oprot.WriteFieldEnd();
					}
					if (__isset.motionClippingBehavior)
					{
						field.Name = "motionClippingBehavior";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 4;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32((int)MotionClippingBehavior);
						oprot.WriteFieldEnd();
					}
					// Closes the field list; the reader's loop stops here.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// With SessionId = 4 and MovableComponent set, and Position left unset, the text has
			/// just those two entries in ID order, joined by ", ".
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder __sb = new System.Text.StringBuilder("GoToXY_args(");
				bool __first = true;
				if (__isset.sessionId)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				// Both checks must pass, matching the condition Write uses for field 2.
				if (Position != null && __isset.position)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Position: ");
					__sb.Append(Position == null ? "<null>" : Position.ToString());
				}
				if (__isset.movableComponent)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("MovableComponent: ");
					__sb.Append(MovableComponent);
				}
				if (__isset.motionClippingBehavior)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("MotionClippingBehavior: ");
					__sb.Append(MotionClippingBehavior);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

			[System.Serializable]
			public partial struct Isset
			{
				/// <summary>
				/// One flag per field. The setters above raise them, and Write and ToString read
				/// them to decide what to include.
				/// </summary>
				public bool sessionId;
				public bool position;
				public bool movableComponent;
				public bool motionClippingBehavior;
			}
		}
	}
}
