// Stand-in for the laser system's back end server: one handler for every service interface. It prints each call
// with its arguments and answers with plain values (0, false, "", empty structs and collections).
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace LaserBackEnd
{
    public class PlainHandler : DispatchProxy
    {
        private string service;

        public static T Create<T>(string service) where T : class
        {
            T handler = Create<T, PlainHandler>();
            ((PlainHandler)(object)handler).service = service;
            return handler;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            var parameters = method.GetParameters();
            Console.WriteLine($"{service}.{method.Name}(" + string.Join(", ", args.Select((a, i) => parameters[i].Name + ": " + Show(a))) + ")");
            Type type = method.ReturnType;
            if (type == typeof(Task))
            {
                return Task.CompletedTask;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                Type result = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result).Invoke(null, new[] { Plain(result) });
            }
            return Plain(type);
        }

        // The plain value of a type: default for numbers, bool and enums, "" for strings, an empty byte[], and a new
        // empty instance of a struct class, List, THashSet or Dictionary.
        private static object Plain(Type type)
        {
            if (type == typeof(void))
            {
                return null;
            }
            if (type == typeof(string))
            {
                return "";
            }
            if (type == typeof(byte[]))
            {
                return new byte[0];
            }
            return Activator.CreateInstance(type);
        }

        private static string Show(object value)
        {
            if (value is byte[] bytes)
            {
                return $"byte[{bytes.Length}]";
            }
            if (value is IEnumerable items && !(value is string))
            {
                return "{" + string.Join(", ", items.Cast<object>().Select(Show)) + "}";
            }
            return value?.ToString() ?? "null";
        }
    }
}
