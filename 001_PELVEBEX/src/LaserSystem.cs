/*
 * Defines the argument and result containers for four motion calls: incremental and absolute C
 * moves, each with a rotary variant. Every container serializes itself field by field through a
 * Thrift protocol. Property setters flip per-field flags in a shared Isset struct, so flags and
 * values are separate state. Write emits only flagged fields and Read fills values through the
 * same setters, which keeps the flags in step with what arrived on the wire. The sender and the
 * receiver must agree on every field ID and wire type, because Read matches fields only by ID and
 * type.
 */
using System;
using System.Text;
using PELVEBEX.Users;
namespace PELVEBEX
{
	namespace LaserSystem
	{
	internal partial class LaserSystem
	{
		public partial class MoveIncrementallyC_args : Thrift.Protocol.TBase
		{
			/// <summary>
			/// Records which fields have been assigned, separately from their values, because an
			/// int or enum holding 0 cannot show on its own whether it was ever set. Write and
			/// ToString check these flags, not the values.
			/// </summary>
			[Serializable]
			public struct Isset {
				public bool sessionId;
				public bool increment;
			}

			/// <summary>
			/// Public mutable struct field, so callers can change flags in place, e.g.
			/// args.__isset.sessionId = false. That hides SessionId from Write and ToString while
			/// _sessionId keeps its old value.
			/// </summary>
			public LaserSystem.MoveIncrementallyC_args.Isset __isset;

			private int _sessionId;
			public int SessionId
			{
				get
				{
					return _sessionId;
				}
				// Any assignment marks the field present, including 0, so Write will send it.
				set
				{
					__isset.sessionId = true;
					_sessionId = value;
				}
			}

			private VerticalIncrement _increment;
			public VerticalIncrement Increment
			{
				get
				{
					return _increment;
				}
				// Assigning the enum's default value also counts as set, so Write still sends it.
				set
				{
					__isset.increment = true;
					_increment = value;
				}
			}

			/// <summary>
			/// All flags start false. Until a setter or Read runs, Write emits a struct that holds
			/// only the stop marker.
			/// </summary>
			public MoveIncrementallyC_args()
			{
			}

			/// <summary>
			/// Consumes one struct, field by field, until the Stop marker. Values go through the
			/// property setters, so each field read also sets its flag. Nothing is cleared first:
			/// reusing an instance keeps any earlier field and flag that the new stream does not
			/// carry.
			/// </summary>
			public void Read(Thrift.Protocol.TProtocol iprot)
			{
				// The depth counter goes up before any field is read and comes back down in the
				// finally block. This keeps the protocol's nesting count balanced even when a read
				// throws partway.
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					// There is no field count; the loop ends only on a Stop-type header, so the
					// framing of the stream decides how many fields are consumed.
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}

						// Fields are matched by numeric ID only. IDs 1 and 2 here must equal the
						// IDs the peer's Write uses.
						switch (field.ID)
						{
							case 1:
								// If the peer sends ID 1 with any type other than I32, the value
								// is skipped rather than misread, and SessionId stays unset.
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
								if (field.Type == Thrift.Protocol.TType.I32)
								{
									// The cast does not check that the number is a defined
									// VerticalIncrement member. A wire value of 99 becomes
									// (VerticalIncrement)99 and is still flagged as set.
									Increment = (VerticalIncrement)iprot.ReadI32();
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							default:
								// An unknown ID is skipped whole using its declared type, so extra
								// fields from a peer do not derail the read.
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								break;
						}
						// Called for every field, including skipped ones, so the protocol's field
						// framing stays aligned before the next header is read.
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
			/// Mirrors Read: struct header, each flagged field with its ID and type, then the stop
			/// marker and struct end. The depth bracket matches the one in Read.
			/// </summary>
			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveIncrementallyC_args");
					oprot.WriteStructBegin(struc);
					// A single TField is reused. Name, Type and ID are all overwritten before each
					// WriteFieldBegin, so no value carries over between fields.
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();
					// Unset fields are left out entirely rather than written as zero, so the
					// receiver's matching flag stays false.
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					if (__isset.increment) {
						field.Name = "increment";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						// The enum is sent as its underlying int, matching the cast back in Read.
						oprot.WriteI32((int)Increment);
						oprot.WriteFieldEnd();
					}
					// The stop marker is what ends the reader's while loop. Without it, the peer
					// would parse the following bytes as another field header.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Lists only flagged fields. With just SessionId = 7 set, it returns
			/// "MoveIncrementallyC_args(SessionId: 7)".
			/// </summary>
			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveIncrementallyC_args(");
				// __first puts a comma only between entries, never before the first one, whichever
				// fields happen to be set.
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.increment) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Increment: ");
					// Appending an enum prints its member name, or the plain number for an
					// undefined value such as 99.
					__sb.Append(Increment);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


	/// <summary>
	/// Holds the outcome of an incremental C move as up to three error structs, at field IDs 1, 201
	/// and 611. An instance with no flags set serializes as an empty struct.
	/// </summary>
	[Serializable]
		public class MoveIncrementallyC_result : Thrift.Protocol.TBase
		{
			/// <summary>
			/// These stay null until assigned. Nullness and the flags are tracked separately, so a
			/// flag can be true while its value is null.
			/// </summary>
			private InterruptingError _interruptingError;
			private NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;
			/// <summary>
			/// These flags decide which single error Write emits, using the priority order in
			/// Write.
			/// </summary>
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			public InterruptingError InterruptingError {
			  get { return _interruptingError; }
			  // Assigning null still sets the flag, which affects which branch Write takes.
			  set {
            __isset.interruptingError = true;
            _interruptingError = value;
			  }
			}

			public NotLoggedIn NotLoggedIn {
			  get { return _notLoggedIn; }
			  set {
            __isset.notLoggedIn = true;
            _notLoggedIn = value;
			  }
			}

			public UnrecoverableMachineProblems MachineProblems {
			  get { return _machineProblems; }
			  set {
            __isset.machineProblems = true;
            _machineProblems = value;
			  }
			}

			public MoveIncrementallyC_result() {
			}

			/// <summary>
			/// Each error field that arrives with Struct type gets a fresh instance, which reads
			/// its own contents from the same protocol inside this struct's depth bracket. If the
			/// stream carries several error fields, all of them are set here.
			/// </summary>
			public void Read (Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									// The property is assigned before the nested Read. If that
									// Read throws, the partly filled object stays in place and is
									// already flagged.
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 201:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									NotLoggedIn = new NotLoggedIn();
									NotLoggedIn.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							// ID 611 is not contiguous with the others; only the exact number
							// matters for matching.
							case 611:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveIncrementallyC_result");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();

					// The else-if chain writes at most one error, in priority order
					// InterruptingError, NotLoggedIn, MachineProblems. For example, with both
					// notLoggedIn and machineProblems set, only field 201 is written.
					if (this.__isset.interruptingError) {
						// If a flag is set but its value is null, this branch writes nothing and
						// the later branches are never tried. For example, InterruptingError =
						// null plus a set NotLoggedIn produces an empty struct.
						if (InterruptingError != null) {
							field.Name = "InterruptingError";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							// The nested struct writes its own header, fields and stop marker
							// inside this field's frame.
							InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.notLoggedIn) {
						if (NotLoggedIn != null) {
							field.Name = "NotLoggedIn";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.machineProblems) {
						if (MachineProblems != null) {
							field.Name = "MachineProblems";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					// With no error written, the result is just the stop marker.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Unlike Write, this can list several errors. An entry appears only when its flag is
			/// set and its value is non-null.
			/// </summary>
			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveIncrementallyC_result(");
				bool __first = true;
				if (InterruptingError != null && __isset.interruptingError) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
	/// Same layout as MoveIncrementallyC_args, with one extra field: Diameter, a double at ID 3.
	/// </summary>
	[Serializable]
		public class MoveIncrementallyCWithRotary_args : Thrift.Protocol.TBase
		{
			private int _sessionId;
			private VerticalIncrement _increment;
			/// <summary>
			/// Diameter defaults to 0.0 when never set. Only its flag tells an explicit 0.0 apart
			/// from an absent value.
			/// </summary>
			private double _diameter;

			public int SessionId {
			  get { return _sessionId; }
			  set {
            __isset.sessionId = true;
            _sessionId = value;
			  }
			}

			public VerticalIncrement Increment {
			  get { return _increment; }
			  set {
            __isset.increment = true;
            _increment = value;
			  }
			}

			public double Diameter {
			  get { return _diameter; }
			  set {
            __isset.diameter = true;
            _diameter = value;
			  }
			}

			/// <summary>
			/// The field is declared after the properties that use it. Member order inside a C#
			/// class has no effect.
			/// </summary>
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool sessionId;
				public bool increment;
				public bool diameter;
			}

			public MoveIncrementallyCWithRotary_args() {
			}

			/// <summary>
			/// Same read loop as the two-field version. The order of fields on the wire does not
			/// matter, because each header is dispatched by ID.
			/// </summary>
			public void Read (Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.I32) {
									SessionId = iprot.ReadI32();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.TType.I32) {
									Increment = (VerticalIncrement)iprot.ReadI32();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 3:
								// ID 3 must arrive as Double. An I32 sent there is skipped, not
								// converted, and Diameter stays unset.
								if (field.Type == Thrift.Protocol.TType.Double) {
									Diameter = iprot.ReadDouble();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveIncrementallyCWithRotary_args");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					if (__isset.increment) {
						field.Name = "increment";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32((int)Increment);
						oprot.WriteFieldEnd();
					}
					// Fields are written in ascending ID order (1, 2, 3), though Read would accept
					// them in any order.
					if (__isset.diameter) {
						field.Name = "diameter";
						field.Type = Thrift.Protocol.TType.Double;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(Diameter);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveIncrementallyCWithRotary_args(");
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.increment) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Increment: ");
					__sb.Append(Increment);
				}
				if (__isset.diameter) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Diameter: ");
					// Append(double) formats with the current culture, so 2.5 can appear as "2,5"
					// on some systems.
					__sb.Append(Diameter);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


	/// <summary>
	/// Same error layout and IDs as MoveIncrementallyC_result; only the struct name written in the
	/// header differs.
	/// </summary>
	[Serializable]
		public class MoveIncrementallyCWithRotary_result : Thrift.Protocol.TBase
		{
			private InterruptingError _interruptingError;
			private NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			public InterruptingError InterruptingError {
			  get { return _interruptingError; }
			  set {
            __isset.interruptingError = true;
            _interruptingError = value;
			  }
			}

			public NotLoggedIn NotLoggedIn {
			  get { return _notLoggedIn; }
			  set {
            __isset.notLoggedIn = true;
            _notLoggedIn = value;
			  }
			}

			public UnrecoverableMachineProblems MachineProblems {
			  get { return _machineProblems; }
			  set {
            __isset.machineProblems = true;
            _machineProblems = value;
			  }
			}

			public MoveIncrementallyCWithRotary_result() {
			}

			/// <summary>
			/// Any of the three errors can be filled here; picking one of them happens only later,
			/// in Write.
			/// </summary>
			public void Read (Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 201:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									NotLoggedIn = new NotLoggedIn();
									NotLoggedIn.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 611:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveIncrementallyCWithRotary_result");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();

					// Same priority chain: the first flagged error wins, and a flagged null stops
					// the chain without writing anything.
					if (this.__isset.interruptingError) {
						if (InterruptingError != null) {
							field.Name = "InterruptingError";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.notLoggedIn) {
						if (NotLoggedIn != null) {
							field.Name = "NotLoggedIn";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.machineProblems) {
						if (MachineProblems != null) {
							field.Name = "MachineProblems";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveIncrementallyCWithRotary_result(");
				bool __first = true;
				// Each error's own ToString output is embedded after its label, separated by
				// commas when more than one is present.
				if (InterruptingError != null && __isset.interruptingError) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
	/// Carries a session ID and an Inches double for a move call. There are two fields, at IDs 1
	/// and 2.
	/// </summary>
	[Serializable]
		public class MoveToC_args : Thrift.Protocol.TBase
		{
			private int _sessionId;
			private double _inches;

			public int SessionId {
			  get { return _sessionId; }
			  set {
            __isset.sessionId = true;
            _sessionId = value;
			  }
			}

			/// <summary>
			/// Setting Inches to 0.0 still flags it, so Write sends the value.
			/// </summary>
			public double Inches {
			  get { return _inches; }
			  set {
            __isset.inches = true;
            _inches = value;
			  }
			}

			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool sessionId;
				public bool inches;
			}

			public MoveToC_args() {
			}

			/// <summary>
			/// Reads the same way as the other argument structs; a missing Inches field leaves it
			/// at 0.0 with its flag false.
			/// </summary>
			public void Read (Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.I32) {
									SessionId = iprot.ReadI32();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								// Here ID 2 is a Double, while in the incremental argument structs
								// ID 2 is an I32. An incremental-style payload read here has its
								// ID 2 skipped by this type check, leaving Inches unset.
								if (field.Type == Thrift.Protocol.TType.Double) {
									Inches = iprot.ReadDouble();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveToC_args");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					// Inches is omitted when unflagged, so the receiver sees no field 2 rather
					// than a zero.
					if (__isset.inches) {
						field.Name = "inches";
						field.Type = Thrift.Protocol.TType.Double;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(Inches);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveToC_args(");
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.inches) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Inches: ");
					// Inches is printed with current-culture number formatting, like the other
					// doubles in this file.
					__sb.Append(Inches);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


	/// <summary>
	/// Same three error fields, IDs and write priority as the other result containers.
	/// </summary>
	[Serializable]
		public class MoveToC_result : Thrift.Protocol.TBase
		{
			private InterruptingError _interruptingError;
			private NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			public InterruptingError InterruptingError {
			  get { return _interruptingError; }
			  set {
            __isset.interruptingError = true;
            _interruptingError = value;
			  }
			}

			public NotLoggedIn NotLoggedIn {
			  get { return _notLoggedIn; }
			  set {
            __isset.notLoggedIn = true;
            _notLoggedIn = value;
			  }
			}

			public UnrecoverableMachineProblems MachineProblems {
			  get { return _machineProblems; }
			  set {
            __isset.machineProblems = true;
            _machineProblems = value;
			  }
			}

			public MoveToC_result() {
			}

			/// <summary>
			/// A field with a matching ID but the wrong type is skipped, leaving that error null
			/// and unflagged.
			/// </summary>
			public void Read (Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 201:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									NotLoggedIn = new NotLoggedIn();
									NotLoggedIn.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 611:
								if (field.Type == Thrift.Protocol.TType.Struct) {
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveToC_result");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();

					// Only one error goes out even if Read filled several; for example, a result
					// read with IDs 1 and 611 is written back with ID 1 alone.
					if (this.__isset.interruptingError) {
						if (InterruptingError != null) {
							field.Name = "InterruptingError";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.notLoggedIn) {
						if (NotLoggedIn != null) {
							field.Name = "NotLoggedIn";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.machineProblems) {
						if (MachineProblems != null) {
							field.Name = "MachineProblems";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveToC_result(");
				bool __first = true;
				// Both the null check and the flag must pass for an error to be listed.
				if (InterruptingError != null && __isset.interruptingError) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
	/// Combines MoveToC_args with a Diameter double: session ID at 1, Inches at 2, Diameter at 3.
	/// </summary>
	[Serializable]
		public class MoveToCWithRotary_args : Thrift.Protocol.TBase
		{
			private int _sessionId;
			private double _inches;
			private double _diameter;

			public int SessionId {
			  get { return _sessionId; }
			  set {
            __isset.sessionId = true;
            _sessionId = value;
			  }
			}

			public double Inches {
			  get { return _inches; }
			  set {
            __isset.inches = true;
            _inches = value;
			  }
			}

			public double Diameter {
			  get { return _diameter; }
			  set {
            __isset.diameter = true;
            _diameter = value;
			  }
			}

			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool sessionId;
				public bool inches;
				public bool diameter;
			}

			public MoveToCWithRotary_args() {
			}

			/// <summary>
			/// Fields 2 and 3 are both Double, so only the ID tells them apart; swapping IDs on
			/// either side would swap Inches and Diameter silently.
			/// </summary>
			public void Read (Thrift.Protocol.TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.TType.I32) {
									SessionId = iprot.ReadI32();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.TType.Double) {
									Inches = iprot.ReadDouble();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 3:
								if (field.Type == Thrift.Protocol.TType.Double) {
									// A value arriving at ID 3 is always stored as Diameter,
									// whatever its magnitude; no range check is applied.
									Diameter = iprot.ReadDouble();
								} else {
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveToCWithRotary_args");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();
					if (__isset.sessionId) {
						field.Name = "sessionId";
						field.Type = Thrift.Protocol.TType.I32;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(SessionId);
						oprot.WriteFieldEnd();
					}
					if (__isset.inches) {
						field.Name = "inches";
						field.Type = Thrift.Protocol.TType.Double;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(Inches);
						oprot.WriteFieldEnd();
					}
					// Diameter is sent only if flagged, independently of Inches; a peer can
					// receive Inches without Diameter.
					if (__isset.diameter) {
						field.Name = "diameter";
						field.Type = Thrift.Protocol.TType.Double;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteDouble(Diameter);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString() {
				StringBuilder __sb = new StringBuilder("MoveToCWithRotary_args(");
				bool __first = true;
				if (__isset.sessionId) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("SessionId: ");
					__sb.Append(SessionId);
				}
				if (__isset.inches) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Inches: ");
					__sb.Append(Inches);
				}
				// The three entries appear in ID order, separated by commas, each only when its
				// flag is set.
				if (__isset.diameter) {
					if(!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("Diameter: ");
					__sb.Append(Diameter);
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


	[Serializable]
		public partial class MoveToCWithRotary_result : Thrift.Protocol.TBase
		{
			/// <summary>
			/// Error fields for the rotary absolute move. Like the other results, each error sets
			/// its own flag through its property setter.
			/// </summary>
			private InterruptingError _interruptingError;
			private NotLoggedIn _notLoggedIn;
			private UnrecoverableMachineProblems _machineProblems;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool interruptingError;
				public bool notLoggedIn;
				public bool machineProblems;
			}

			public InterruptingError InterruptingError {
			  get { return _interruptingError; }
			  set {
            __isset.interruptingError = true;
            _interruptingError = value;
			  }
			}

			public NotLoggedIn NotLoggedIn {
			  get { return _notLoggedIn; }
			  set {
            __isset.notLoggedIn = true;
            _notLoggedIn = value;
			  }
			}

			public UnrecoverableMachineProblems MachineProblems {
			  get { return _machineProblems; }
			  set {
            __isset.machineProblems = true;
            _machineProblems = value;
			  }
			}

			public MoveToCWithRotary_result() {
			}

			/// <summary>
			/// Same dispatch as the other result readers: IDs 1, 201 and 611 with Struct type, with
			/// everything else skipped.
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
								if (field.Type == Thrift.Protocol.TType.Struct)
								{
									InterruptingError = new InterruptingError();
									InterruptingError.Read(iprot);
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 201:
								if (field.Type == Thrift.Protocol.TType.Struct)
								{
									// The type is written with its full namespace here; the other
									// readers reach it through the using directive at the top.
									NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
									NotLoggedIn.Read(iprot);
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 611:
								if (field.Type == Thrift.Protocol.TType.Struct)
								{
									MachineProblems = new UnrecoverableMachineProblems();
									MachineProblems.Read(iprot);
								}
								else
								{
									Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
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
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(Thrift.Protocol.TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveToCWithRotary_result");
					oprot.WriteStructBegin(struc);
					Thrift.Protocol.TField field = new Thrift.Protocol.TField();
					// The priority order matches the other results. A peer reading this struct
					// will see at most one error field.
					if (__isset.interruptingError)
					{
						if (InterruptingError != null)
						{
							field.Name = "InterruptingError";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							InterruptingError.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					else if (__isset.notLoggedIn)
					{
						if (NotLoggedIn != null)
						{
							field.Name = "NotLoggedIn";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 201;
							oprot.WriteFieldBegin(field);
							NotLoggedIn.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					else if (__isset.machineProblems)
					{
						if (MachineProblems != null)
						{
							field.Name = "MachineProblems";
							field.Type = Thrift.Protocol.TType.Struct;
							field.ID = 611;
							oprot.WriteFieldBegin(field);
							MachineProblems.Write(oprot);
							oprot.WriteFieldEnd();
						}
					}
					// The stop marker ends the peer's read loop even when no error was written.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString()
			{
				StringBuilder __sb = new StringBuilder("MoveToCWithRotary_result(");
				bool __first = true;
				// The label text comes from the property names, not the wire field names, so it
				// reads "InterruptingError: ...".
				if (InterruptingError != null && __isset.interruptingError)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("InterruptingError: ");
					__sb.Append(InterruptingError == null ? "<null>" : InterruptingError.ToString());
				}
				if (NotLoggedIn != null && __isset.notLoggedIn)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("NotLoggedIn: ");
					__sb.Append(NotLoggedIn == null ? "<null>" : NotLoggedIn.ToString());
				}
				if (MachineProblems != null && __isset.machineProblems)
				{
					if (!__first) { __sb.Append(", "); }
					__first = false;
					__sb.Append("MachineProblems: ");
					__sb.Append(MachineProblems == null ? "<null>" : MachineProblems.ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}

	}
	}
}
