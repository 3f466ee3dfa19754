/*
 * Puts a DispatchProxy Handler implementing Users.ISync behind Users.Processor on an HttpHost, and
 * calls every method through a Users.Client over JSON and HTTP. Tests set Answer or Error before a
 * call and read Method and Args after it. xUnit builds a fresh instance for each test, so every
 * test gets its own handler, host and client, and Dispose stops the host. The first test compares
 * arguments and results as Show text. The second throws each of four exceptions from every method,
 * then sends a method name the service lacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using LaserBackEnd;
using PELVEBEX;
using PELVEBEX.Users;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;
using InterruptingError = PELVEBEX.LaserSystem.InterruptingError;

namespace Backend.Tests
{
    public sealed class UsersTests : IDisposable
    {
        // The test's own service: records each call, then throws Error or answers Answer.
        public class Handler : DispatchProxy
        {
            public string Method;
            public object[] Args;
            public object Answer;
            public Exception Error;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Method = method.Name;
                Args = args;
                // Error is checked first, so once it is set it applies to every later call in the
                // same test.
                if (Error != null)
                {
                    throw Error;
                }
                return Answer;
            }
        }

        /// <summary>
        /// These are the methods expected to pass InterruptingError through. Any other method must
        /// turn it into InternalError.
        /// </summary>
        private static readonly string[] DeclareInterruptingError = { "AnonymousLogin", "Login", "GetUsers", "DefineUser", "DeleteUser",
            "SetPassword", "SetPrivileges", "Authorize", "GetSettings", "ChangeSettings", "GetResetRequestCode", "ApplyResetCode", "SetOptions" };
        /// <summary>
        /// The same list for NotLoggedIn. Only ValidateApiVersion is expected to pass
        /// ClientApiVersionDoesNotMatchServer through.
        /// </summary>
        private static readonly string[] DeclareNotLoggedIn = { "AnonymousLogin", "Login", "GetUsers", "DefineUser", "DeleteUser", "SetPassword",
            "SetPrivileges", "ContinueSession", "Authorize", "GetOwnUserName", "WaitForAnySessionsChange", "ChangeSettings", "GetOptions", "SetOptions" };

        private readonly Handler handler;
        private readonly HttpHost host;
        private readonly Uri uri;
        private readonly Users.Client client;

        public UsersTests()
        {
            var service = DispatchProxy.Create<Users.ISync, Handler>();
            handler = (Handler)(object)service;
            // Port 0 makes the system choose a free port, which is read and then released for the
            // host.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            host = new HttpHost(port, new Users.Processor(service).Process);
            uri = new Uri("http://127.0.0.1:" + port);
            client = new Users.Client(new TJSONProtocol(new THttpClient(uri)));
        }

        public void Dispose()
        {
            host.Dispose();
        }

        // A value of each type the interface uses, told apart by n.
        private static object Sample(Type type, int n)
        {
            // n keeps values apart: the first int parameter in the first test gets 101, and an int
            // answer gets 107.
            if (type == typeof(int)) return 100 + n;
            if (type == typeof(string)) return "text" + n;
            if (type == typeof(THashSet<Privilege>)) return new THashSet<Privilege> { (Privilege)n, (Privilege)(n + 10) };
            if (type == typeof(List<User>)) return new List<User> { new User(), new User() };
            if (type == typeof(ApiVersion)) return new ApiVersion { Major = (short)(90 + n), Minor = (short)n };
            return Activator.CreateInstance(type);
        }

        private static string Show(object value)
        {
            // Collections become {…} recursively and other values become TypeName:value, so
            // objects compare by type name and ToString text. For example, 101 gives Int32:101,
            // and null gives ":".
            return value is IEnumerable items && !(value is string)
                ? "{" + string.Join(", ", items.Cast<object>().Select(Show)) + "}"
                : value?.GetType().Name + ":" + value;
        }

        private static object Call(MethodInfo method, object target, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The client's own exception is rethrown so the asserts see its type rather than
                // the reflection wrapper.
                throw e.InnerException;
            }
        }

        [Fact]
        public void EveryMethodCarriesItsArgumentsToTheHandlerAndItsResultBack()
        {
            foreach (MethodInfo method in typeof(Users.ISync).GetMethods())
            {
                object[] args = method.GetParameters().Select((p, i) => Sample(p.ParameterType, i + 1)).ToArray();
                // Void methods get a null answer, and Show turns that and the returned null into
                // the same text.
                handler.Answer = method.ReturnType == typeof(void) ? null : Sample(method.ReturnType, 7);

                object result = Call(method, client, args);

                Assert.Equal(method.Name, handler.Method);
                Assert.Equal(Show(args), Show(handler.Args));
                Assert.Equal(Show(handler.Answer), Show(result));
            }
        }

        [Fact]
        public void DeclaredErrorsReachTheCallerAsThemselves_OthersAsInternalError_UnknownNamesAsUnknownMethod()
        {
            var errors = new Exception[] { new InterruptingError(), new NotLoggedIn(), new ClientApiVersionDoesNotMatchServer(), new InvalidOperationException() };
            foreach (MethodInfo method in typeof(Users.ISync).GetMethods())
            {
                // Here n starts at 0, so a first parameter of type THashSet<Privilege> gets the
                // values 0 and 10.
                object[] args = method.GetParameters().Select((p, i) => Sample(p.ParameterType, i)).ToArray();
                foreach (Exception error in errors)
                {
                    handler.Error = error;
                    bool declared = error is InterruptingError && DeclareInterruptingError.Contains(method.Name)
                        || error is NotLoggedIn && DeclareNotLoggedIn.Contains(method.Name)
                        || error is ClientApiVersionDoesNotMatchServer && method.Name == "ValidateApiVersion";

                    Exception thrown = Record.Exception(() => Call(method, client, args));

                    if (declared)
                    {
                        // The match is on the exact type, not mere assignability.
                        Assert.IsType(error.GetType(), thrown);
                    }
                    else
                    {
                        Assert.Equal(TApplicationException.ExceptionType.InternalError, Assert.IsType<TApplicationException>(thrown).Type);
                    }
                }
            }

            // Method is cleared so the last assertion can tell whether the handler was reached at
            // all.
            handler.Method = null;
            var prot = new TJSONProtocol(new THttpClient(uri));
            // This is a raw protocol call with a name the service does not have, carrying a
            // Logout_args body.
            prot.WriteMessageBegin(new TMessage("DropAllUsers", TMessageType.Call, 0));
            new Users.Logout_args { SessionId = 1 }.Write(prot);
            prot.WriteMessageEnd();
            prot.Transport.Flush();
            // Flush sends the request. The reply is an Exception message whose
            // TApplicationException body must say UnknownMethod.
            Assert.Equal(TMessageType.Exception, prot.ReadMessageBegin().Type);
            Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, TApplicationException.Read(prot).Type);
            Assert.Null(handler.Method);
        }
    }
}
