/*
 * Round-trips every X_args and X_result class nested in LaserSystem through TJSONProtocol, one
 * writable property at a time. Json writes a struct inside a message envelope, and Sample supplies
 * a value of the property's type that is not its default. A property passes only if setting it
 * changes the written JSON, the read-back copy holds a value other than the default, and the copy
 * writes identical text. The service tests also use Sample.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace Backend.Tests
{
    public class LaserSystemArgsResultTests
    {
        // Each field of each X_args / X_result class, set alone, is written through TJSONProtocol and read back into a
        // fresh instance: the same property must come back set, and writing the copy must give the same JSON.
        [Fact]
        public void EveryArgsAndResultFieldSurvivesJsonUnderItsOwnId()
        {
            var classes = typeof(PELVEBEX.LaserSystem.LaserSystem).GetNestedTypes()
                .Where(t => t.Name.EndsWith("_args") || t.Name.EndsWith("_result")).ToList();
            // The number of matching nested classes is pinned, so adding or removing any such
            // class fails here first.
            Assert.Equal(320, classes.Count);
            foreach (var type in classes)
            {
                // This is the JSON of an untouched instance, used to catch a property whose setter
                // leaves the output unchanged.
                string empty = Json((TBase)Activator.CreateInstance(type));
                foreach (var property in type.GetProperties().Where(p => p.CanWrite))
                {
                    var original = (TBase)Activator.CreateInstance(type);
                    property.SetValue(original, Sample(property.PropertyType));
                    string json = Json(original);
                    Assert.True(json != empty, $"{type.Name}.{property.Name} is not written");

                    var copy = (TBase)Activator.CreateInstance(type);
                    using (var input = new TJSONProtocol(new TStreamTransport(new MemoryStream(Encoding.UTF8.GetBytes(json)), new MemoryStream())))
                    {
                        // The reader must take the envelope that Json writes around the struct, in
                        // the same order: begin, struct, end.
                        input.ReadMessageBegin();
                        copy.Read(input);
                        input.ReadMessageEnd();
                    }
                    object back = property.GetValue(copy);
                    // Default gives zero, false or null. An int property set to 7 must come back
                    // as 7, not 0. For reference types, only non-null is checked.
                    Assert.True(back != null && !back.Equals(Default(property.PropertyType)), $"{type.Name}.{property.Name} is not read back");
                    // Identical text also shows that reading set no property other than this one.
                    Assert.Equal(json, Json(copy));
                }
            }
        }

        private static string Json(TBase value)
        {
            var stream = new MemoryStream();
            using (var output = new TJSONProtocol(new TStreamTransport(new MemoryStream(), stream)))
            {
                output.WriteMessageBegin(new TMessage("x", TMessageType.Call, 0));
                value.Write(output);
                output.WriteMessageEnd();
                // The flush happens inside the using block, so every written byte is in stream
                // before it is read below.
                output.Transport.Flush();
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private static object Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;

        // A value of the type that differs from its default; collections hold one element.
        internal static object Sample(Type type)
        {
            if (type == typeof(int)) return 7;
            if (type == typeof(short)) return (short)7;
            if (type == typeof(double)) return 2.5;
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "s";
            // This case comes before the general one because an array has no parameterless
            // constructor for Activator.CreateInstance.
            if (type == typeof(byte[])) return new byte[] { 1, 2 };
            if (type.IsEnum) return Enum.ToObject(type, 1);
            object value = Activator.CreateInstance(type);
            // Any other type needs a parameterless constructor. A map gets one key/value pair, and
            // any other collection gets one element through its reflected Add, each built
            // recursively from the generic arguments.
            if (value is IDictionary map)
                map.Add(Sample(type.GetGenericArguments()[0]), Sample(type.GetGenericArguments()[1]));
            else if (value is IEnumerable)
                type.GetMethod("Add").Invoke(value, new[] { Sample(type.GetGenericArguments()[0]) });
            return value;
        }
    }
}
