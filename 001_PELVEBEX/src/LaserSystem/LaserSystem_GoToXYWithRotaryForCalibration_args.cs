/*
 * Holds the arguments of the GoToXYWithRotaryForCalibration call as sent over Thrift: a session id
 * (field 1), a Position2D (field 2) and a MovableComponent enum sent as a 32-bit integer (field
 * 3). Setters raise flags in __isset, and Write and ToString consult those flags, so an unset
 * field is omitted instead of being sent as its default. Read loops over incoming fields until the
 * stop marker and routes each one through the matching setter. Unlike the result types, Write
 * emits every flagged field, not just one.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class GoToXYWithRotaryForCalibration_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// One flag per argument, all false on construction. For the int and enum fields, the
            /// flag is the only way to tell an unset value from 0.
            /// </summary>
            public LaserSystem.GoToXYWithRotaryForCalibration_args.Isset __isset;

            private int _sessionId;
            /// <summary>
            /// Field 1. Example: if SessionId is never assigned, it stays 0 and unflagged, so Write
            /// omits it and the peer sees it as absent rather than 0.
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
                    _sessionId = value;
                }
            }

            private Position2D _position;
            /// <summary>
            /// Field 2. A null assignment still raises the flag, but Write and ToString also
            /// require a non-null value, so a null Position is never sent.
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

            private MovableComponent _movableComponent;
            /// <summary>
            /// Field 3, carried on the wire as its underlying int.
            /// </summary>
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

            public GoToXYWithRotaryForCalibration_args()
            {
            }

            /// <summary>
            /// Rebuilds the arguments from iprot. Depth is raised on entry and lowered in finally,
            /// so it stays balanced if reading fails part way.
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
                                // Each case checks the wire type first; a field with a mismatched
                                // type is skipped rather than read with the wrong reader.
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
                                    // The int is cast straight to the enum with no range check, so
                                    // a value with no named member is stored as that number.
                                    MovableComponent = (MovableComponent)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown field IDs are skipped by type, so extra fields from the peer
                            // are consumed and ignored.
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

            /// <summary>
            /// Writes each flagged argument in ID order 1, 2, 3, then the stop marker. These checks
            /// are independent, unlike the result structs, so all three can be sent together.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GoToXYWithRotaryForCalibration_args");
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
                    // Position needs both the flag and a non-null value, since there is no struct
                    // to write for null.
                    if (Position != null && __isset.position)
                    {
                        field.Name = "position";
                        field.Type = Thrift.Protocol.TType.Struct;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        Position.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.movableComponent)
                    {
                        field.Name = "movableComponent";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        // The enum goes out as its int value, which matches the ReadI32 cast in
                        // Read.
                        oprot.WriteI32((int)MovableComponent);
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

            /// <summary>
            /// Shows the flagged arguments, separated by commas. Example: with only SessionId = 5
            /// set, the text is GoToXYWithRotaryForCalibration_args(SessionId: 5).
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("GoToXYWithRotaryForCalibration_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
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
                    // Appending the enum prints its member name, or the bare number when the value
                    // has no name.
                    __sb.Append(MovableComponent);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool sessionId;
                public bool position;
                public bool movableComponent;
            }
        }
    }
}
