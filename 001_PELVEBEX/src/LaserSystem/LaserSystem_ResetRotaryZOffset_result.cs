using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        public partial class ResetRotaryZOffset_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags for the error fields. A field counts as present only when its flag is
            /// set, so a null reference alone does not tell an absent error from one that was
            /// assigned.
            /// </summary>
            [Serializable]
            public struct Isset
            {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

            /// <summary>
            /// Lists only errors that are both flagged and non-null, so a reply with no error
            /// prints as "ResetRotaryZOffset_result()". The separator logic keeps commas between
            /// entries only.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("ResetRotaryZOffset_result(");
                bool __first = true;
                if ((InterruptingError != null) && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(InterruptingError is null ? "<null>" : InterruptingError.ToString());
                }
                if ((NotLoggedIn != null) && __isset.notLoggedIn)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("NotLoggedIn: ");
                    __sb.Append(NotLoggedIn is null ? "<null>" : NotLoggedIn.ToString());
                }
                if ((MachineProblems != null) && __isset.machineProblems)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MachineProblems: ");
                    __sb.Append(MachineProblems is null ? "<null>" : MachineProblems.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }
        }
    }
}
