// Part of the stand-in for the laser system's back end server. The project holds no Materials processor, so this
// answers Materials calls the way a generated processor does: it reads each call's X_args and writes its X_result
// with the project's own classes, and hands the call to a Materials.ISync handler.
using System;
using System.Linq;
using System.Reflection;
using PELVEBEX.Materials;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace LaserBackEnd
{
    internal sealed class MaterialsAnswer
    {
        private readonly Materials.ISync handler;

        public MaterialsAnswer(Materials.ISync handler)
        {
            this.handler = handler;
        }

        public bool Process(TProtocol iprot, TProtocol oprot)
        {
            TMessage msg = iprot.ReadMessageBegin();
            Type argsType = typeof(Materials).GetNestedType(msg.Name + "_args");
            Type resultType = typeof(Materials).GetNestedType(msg.Name + "_result");
            // Each call is matched by reflection against the X_args and X_result nested types and
            // the ISync method of the same name, where a generated processor binds each call name
            // in its own code.
            MethodInfo method = typeof(Materials.ISync).GetMethod(msg.Name);
            if (argsType == null || resultType == null || method == null)
            {
                TProtocolUtil.Skip(iprot, TType.Struct);
                iprot.ReadMessageEnd();
                var x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
                oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
                x.Write(oprot);
                oprot.WriteMessageEnd();
                oprot.Transport.Flush();
                return true;
            }
            var args = (TBase)Activator.CreateInstance(argsType);
            args.Read(iprot);
            iprot.ReadMessageEnd();
            var result = (TBase)Activator.CreateInstance(resultType);
            try
            {
                // Each handler parameter is taken from the args property of the same name with its
                // first letter raised, so a parameter named id reads Id.
                object[] values = method.GetParameters()
                    .Select(p => argsType.GetProperty(char.ToUpperInvariant(p.Name[0]) + p.Name.Substring(1)).GetValue(args))
                    .ToArray();
                try
                {
                    object value = method.Invoke(handler, values);
                    if (method.ReturnType != typeof(void))
                    {
                        resultType.GetProperty("Success").SetValue(result, value);
                    }
                }
                catch (TargetInvocationException e) when (Declared(resultType, e.InnerException) != null)
                {
                    Declared(resultType, e.InnerException).SetValue(result, e.InnerException);
                }
                // A reply is written for every known call, whereas a generated processor writes
                // none for a oneway function.
                oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Reply, msg.SeqID));
                result.Write(oprot);
            }
            catch (TTransportException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error occurred in processor:");
                Console.Error.WriteLine(ex.ToString());
                var x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
                oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
                x.Write(oprot);
            }
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
        }

        // The result field that declares the thrown exception's type, if any.
        private static PropertyInfo Declared(Type resultType, Exception e)
        {
            return resultType.GetProperties().FirstOrDefault(p => p.Name != "Success" && p.PropertyType.IsInstanceOfType(e));
        }
    }
}
