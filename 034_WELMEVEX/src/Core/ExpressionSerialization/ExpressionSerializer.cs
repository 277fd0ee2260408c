/*
 * Converts a LINQ expression tree to a tree of XML elements and back. Serialize wraps the output
 * of the recursive Write in an "Expression" root element. Deserialize hands that root's first
 * child to a fresh Reader, which rebuilds each node through the Expression factory methods,
 * finding types, members and methods by reflection from the names Write stored. While it reads,
 * the Reader keeps a stack of lambda parameters, so each Parameter element resolves to the same
 * ParameterExpression object its lambda declared. Type names go through ResolveType, which binds
 * an assembly by its simple name and otherwise searches every loaded assembly for the type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace WELMEVEX.Core.ExpressionSerialization
{
    /// <summary>
    /// Writes an expression tree (the lambdas of query filters and sort keys) to XML and reads it
    /// back. Each node is an element named for its ExpressionType; types are written by
    /// assembly-qualified name and read back from the loaded assemblies. Constants of simple types
    /// are written as text, other constants through the DataContractSerializer.
    /// </summary>
    public class ExpressionSerializer
    {
        /// <summary>
        /// Lets the Reader's member and method lookups find private and static members as well as
        /// public instance ones. Those calls add DeclaredOnly because the stored declaring type is
        /// always the member's own declaring type.
        /// </summary>
        private const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public XElement Serialize(Expression expression)
        {
            // The wrapper gives Deserialize a fixed root element. A null expression is written as
            // a single "Null" child and so reads back as null.
            return new XElement("Expression", Write(expression));
        }

        public Expression Deserialize(XElement xml)
        {
            // An "Expression" element with no child element gives null rather than an exception.
            var node = xml.Elements().FirstOrDefault();
            // A new Reader is made for each call because its parameter scope is filled and emptied
            // while one tree is read.
            return node == null ? null : new Reader().Read(node);
        }

        #region Writing

        /// <summary>
        /// Each node element is named for its NodeType and carries its Type, so the reader knows
        /// which factory to call and what result type to pass. Children sit inside named wrapper
        /// elements (Left, Body, Arguments and so on), so the reader finds them by name rather than
        /// by position.
        /// </summary>
        private static XElement Write(Expression e)
        {
            // Null children, such as a static call's Object or a static member's Expression, still
            // need a placeholder so that the wrapper element has one child for the reader to take.
            if (e == null)
                return new XElement("Null");
            var x = new XElement(e.NodeType.ToString(), new XAttribute("Type", TypeName(e.Type)));
            switch (e)
            {
                // The lambda's parameters are written as ordinary Parameter nodes; the reader also
                // uses their Type and Name attributes to declare them.
                case LambdaExpression l:
                    x.Add(new XElement("Parameters", l.Parameters.Select(Write)), new XElement("Body", Write(l.Body)));
                    break;
                case ParameterExpression p:
                    // An unnamed parameter is stored with an empty name. The reader declares it
                    // and looks it up by that same empty name, so references inside one lambda
                    // still match.
                    x.Add(new XAttribute("Name", p.Name ?? string.Empty));
                    break;
                case ConstantExpression c:
                    // c.Type is the declared type (for example int?), while WriteValue records the
                    // runtime type of the value (int). The reader needs both.
                    WriteValue(x, c.Value, c.Type);
                    break;
                case MemberExpression m:
                    x.Add(WriteMember(m.Member), new XElement("Expression", Write(m.Expression)));
                    break;
                case BinaryExpression b:
                    // IsLiftedToNull is stored because MakeBinary takes it as its liftToNull
                    // argument. Method covers user-defined operators, and Conversion is the lambda
                    // a Coalesce node can carry.
                    x.Add(new XAttribute("Lifted", b.IsLiftedToNull), new XElement("Left", Write(b.Left)), new XElement("Right", Write(b.Right)));
                    if (b.Method != null) x.Add(WriteMethod(b.Method));
                    if (b.Conversion != null) x.Add(new XElement("Conversion", Write(b.Conversion)));
                    break;
                case UnaryExpression u:
                    x.Add(new XElement("Operand", Write(u.Operand)));
                    // Unary nodes such as Convert, Not, Negate and Quote share this branch. The
                    // reader recognises them by their Operand element, not by their node type.
                    if (u.Method != null) x.Add(WriteMethod(u.Method));
                    break;
                case MethodCallExpression mc:
                    // For static calls such as Enumerable.Where, Object holds the "Null"
                    // placeholder.
                    x.Add(WriteMethod(mc.Method), new XElement("Object", Write(mc.Object)), new XElement("Arguments", mc.Arguments.Select(Write)));
                    break;
                case ConditionalExpression ce:
                    x.Add(new XElement("Test", Write(ce.Test)), new XElement("IfTrue", Write(ce.IfTrue)), new XElement("IfFalse", Write(ce.IfFalse)));
                    break;
                case TypeBinaryExpression tb:
                    x.Add(new XAttribute("TypeOperand", TypeName(tb.TypeOperand)), new XElement("Expression", Write(tb.Expression)));
                    break;
                case NewExpression n:
                    WriteNew(x, n);
                    break;
                case MemberInitExpression mi:
                    // MemberInit and ListInit keep their constructor call in a "New" element
                    // filled by WriteNew rather than as a full node, so it has no NodeType name of
                    // its own.
                    var newNode = new XElement("New");
                    WriteNew(newNode, mi.NewExpression);
                    x.Add(newNode, new XElement("Bindings", mi.Bindings.Select(WriteBinding)));
                    break;
                case ListInitExpression li:
                    var listNew = new XElement("New");
                    WriteNew(listNew, li.NewExpression);
                    x.Add(listNew, new XElement("Initializers", li.Initializers.Select(WriteInitializer)));
                    break;
                case NewArrayExpression na:
                    x.Add(new XElement("Expressions", na.Expressions.Select(Write)));
                    break;
                case InvocationExpression inv:
                    x.Add(new XElement("Expression", Write(inv.Expression)), new XElement("Arguments", inv.Arguments.Select(Write)));
                    break;
                default:
                    // Any node kind not handled above, such as blocks, loops or dynamic nodes,
                    // stops the whole serialization with this exception.
                    throw new NotSupportedException("Expression node " + e.NodeType + " cannot be serialized.");
            }
            return x;
        }

        private static void WriteNew(XElement x, NewExpression n)
        {
            // Constructor is null for a parameterless value-type creation such as new DateTime(),
            // and then no Constructor element is written. Parameter types are stored so the reader
            // can pick the same overload among several constructors.
            if (n.Constructor != null)
                x.Add(new XElement("Constructor", new XAttribute("DeclaringType", TypeName(n.Constructor.DeclaringType)),
                    n.Constructor.GetParameters().Select(p => new XElement("Parameter", new XAttribute("Type", TypeName(p.ParameterType))))));
            x.Add(new XElement("Arguments", n.Arguments.Select(Write)));
            // Members is set when an anonymous type is created; it maps each argument to the
            // property that argument initialises, and the reader passes it back to Expression.New.
            if (n.Members != null)
                x.Add(new XElement("Members", n.Members.Select(WriteMember)));
        }

        private static XElement WriteBinding(MemberBinding binding)
        {
            var assignment = binding as MemberAssignment;
            // Only plain assignments (Name = value) are written. Nested member bindings and list
            // bindings are refused.
            if (assignment == null)
                throw new NotSupportedException("Member binding " + binding.BindingType + " cannot be serialized.");
            // The Member element comes first and the value node last; the reader relies on this
            // order when it takes the last child as the value.
            return new XElement("Assignment", WriteMember(binding.Member), Write(assignment.Expression));
        }

        private static XElement WriteInitializer(ElementInit init)
        {
            return new XElement("ElementInit", WriteMethod(init.AddMethod), new XElement("Arguments", init.Arguments.Select(Write)));
        }

        private static XElement WriteMember(MemberInfo member)
        {
            // Only the declaring type and the name are kept. The reader limits its search to
            // fields and properties declared on that type.
            return new XElement("Member", new XAttribute("DeclaringType", TypeName(member.DeclaringType)), new XAttribute("Name", member.Name));
        }

        private static XElement WriteMethod(MethodInfo method)
        {
            // The name alone cannot choose among overloads, so the generic arguments and the
            // parameter types of the closed method are stored as well. ReadMethod compares
            // candidates against exactly these.
            var x = new XElement("Method", new XAttribute("DeclaringType", TypeName(method.DeclaringType)), new XAttribute("Name", method.Name));
            if (method.IsGenericMethod)
                x.Add(new XElement("GenericArguments", method.GetGenericArguments().Select(t => new XElement("Type", TypeName(t)))));
            x.Add(new XElement("Parameters", method.GetParameters().Select(p => new XElement("Type", TypeName(p.ParameterType)))));
            return x;
        }

        private static void WriteValue(XElement x, object value, Type type)
        {
            // A null constant keeps only the IsNull flag; the node's own Type attribute still
            // tells the reader the constant's type.
            if (value == null)
            {
                x.Add(new XAttribute("IsNull", true));
                return;
            }
            Type valueType = value.GetType();
            // Simple values become invariant text. Any other value is serialised as a data
            // contract, with its root element nested inside Value, so the DataContractSerializer
            // must be able to handle that constant's type.
            if (IsSimple(valueType))
            {
                x.Add(new XAttribute("ValueType", TypeName(valueType)), new XElement("Value", SimpleToString(value)));
            }
            else
            {
                var serializer = new DataContractSerializer(valueType);
                var doc = new XDocument();
                using (var writer = doc.CreateWriter())
                    serializer.WriteObject(writer, value);
                x.Add(new XAttribute("ValueType", TypeName(valueType)), new XElement("Value", doc.Root));
            }
        }

        private static bool IsSimple(Type t)
        {
            // A Nullable<T> counts as simple when T does.
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid);
        }

        private static string SimpleToString(object value)
        {
            switch (value)
            {
                // The round-trip form keeps the DateTime Kind, so a UTC value reads back as UTC.
                // "R" keeps double and float values exact, so 0.1 reads back bit for bit.
                case DateTime d: return XmlConvert.ToString(d, XmlDateTimeSerializationMode.RoundtripKind);
                case DateTimeOffset o: return XmlConvert.ToString(o);
                case TimeSpan s: return XmlConvert.ToString(s);
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                // Enums are written as their number, so DayOfWeek.Monday becomes "1". The reader
                // converts that number through the enum's underlying type.
                case Enum en: return en.ToString("D");
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static string TypeName(Type t)
        {
            // AssemblyQualifiedName is null for types such as generic type parameters; the full
            // name is then used instead.
            return t.AssemblyQualifiedName ?? t.FullName;
        }

        #endregion

        #region Reading

        /// <summary>
        /// Rebuilds one tree. Its only state is the parameter scope of the lambdas currently being
        /// read.
        /// </summary>
        private class Reader
        {
            // Parameters in scope, innermost lambda last, so nested lambdas resolve by name.
            private readonly List<ParameterExpression> scope = new List<ParameterExpression>();

            public Expression Read(XElement x)
            {
                // Both the "Null" placeholder and a missing element give null, so optional
                // children such as a static call's Object pass through.
                if (x == null || x.Name.LocalName == "Null")
                    return null;
                // The element name is parsed back into an ExpressionType; a name that is not a
                // member of that enum makes Enum.Parse throw.
                var nodeType = (ExpressionType)Enum.Parse(typeof(ExpressionType), x.Name.LocalName);
                Type type = ResolveType((string)x.Attribute("Type"));
                switch (nodeType)
                {
                    case ExpressionType.Lambda:
                        // Each parameter is created once and placed in scope before the body is
                        // read. Every Parameter reference inside the body then returns this same
                        // object, which Expression.Lambda requires.
                        var parameters = x.Element("Parameters").Elements().Select(p => Expression.Parameter(ResolveType((string)p.Attribute("Type")), (string)p.Attribute("Name"))).ToList();
                        scope.AddRange(parameters);
                        var body = Child(x, "Body");
                        // Removing exactly the parameters added restores the enclosing lambda's
                        // scope. For x => y => x + y, the inner body is read with [x, y] in scope,
                        // and afterwards only [x] remains.
                        scope.RemoveRange(scope.Count - parameters.Count, parameters.Count);
                        // type is the stored delegate type, such as Func<Order, bool>, so the
                        // rebuilt lambda keeps that type instead of having one inferred.
                        return Expression.Lambda(type, body, parameters);
                    case ExpressionType.Parameter:
                        string name = (string)x.Attribute("Name");
                        // LastOrDefault takes the innermost declaration, so an inner parameter
                        // that reuses an outer parameter's name and type shadows it.
                        var found = scope.LastOrDefault(p => p.Name == name && p.Type == type);
                        if (found == null)
                            throw new InvalidOperationException("Parameter " + name + " is not in scope.");
                        return found;
                    case ExpressionType.Constant:
                        // Passing the stored type keeps constants typed as declared: a value read
                        // back as int becomes an int? constant again when the node's Type says
                        // int?.
                        return Expression.Constant(ReadValue(x), type);
                    case ExpressionType.MemberAccess:
                        return Expression.MakeMemberAccess(Child(x, "Expression"), ReadMember(x.Element("Member")));
                    case ExpressionType.Call:
                        return Expression.Call(Child(x, "Object"), ReadMethod(x.Element("Method")), List(x, "Arguments"));
                    case ExpressionType.Conditional:
                        return Expression.Condition(Child(x, "Test"), Child(x, "IfTrue"), Child(x, "IfFalse"), type);
                    case ExpressionType.TypeIs:
                        return Expression.TypeIs(Child(x, "Expression"), ResolveType((string)x.Attribute("TypeOperand")));
                    case ExpressionType.New:
                        return ReadNew(x);
                    case ExpressionType.MemberInit:
                        return Expression.MemberInit(ReadNew(x.Element("New")),
                            x.Element("Bindings").Elements().Select(b => (MemberBinding)Expression.Bind(ReadMember(b.Element("Member")), Read(b.Elements().Last()))));
                    case ExpressionType.ListInit:
                        return Expression.ListInit(ReadNew(x.Element("New")),
                            x.Element("Initializers").Elements().Select(i => Expression.ElementInit(ReadMethod(i.Element("Method")), List(i, "Arguments"))));
                    case ExpressionType.NewArrayInit:
                        // type is the array type written for the node, such as int[]; the factory
                        // wants its element type.
                        return Expression.NewArrayInit(type.GetElementType(), List(x, "Expressions"));
                    case ExpressionType.NewArrayBounds:
                        return Expression.NewArrayBounds(type.GetElementType(), List(x, "Expressions"));
                    case ExpressionType.Invoke:
                        return Expression.Invoke(Child(x, "Expression"), List(x, "Arguments"));
                }
                // The remaining node types are told apart by their structure: an Operand element
                // means a unary node, and a Left element means a binary one.
                if (x.Element("Operand") != null)
                {
                    var method = x.Element("Method") == null ? null : ReadMethod(x.Element("Method"));
                    return Expression.MakeUnary(nodeType, Child(x, "Operand"), type, method);
                }
                if (x.Element("Left") != null)
                {
                    var method = x.Element("Method") == null ? null : ReadMethod(x.Element("Method"));
                    // The conversion was written as a full Lambda node, so it is read through Read
                    // and cast back to a LambdaExpression.
                    var conversion = x.Element("Conversion") == null ? null : (LambdaExpression)Child(x, "Conversion");
                    return Expression.MakeBinary(nodeType, Child(x, "Left"), Child(x, "Right"), (bool)x.Attribute("Lifted"), method, conversion);
                }
                throw new NotSupportedException("Expression node " + nodeType + " cannot be deserialized.");
            }

            private Expression Child(XElement x, string name)
            {
                // Reads the single node inside the named wrapper element.
                return Read(x.Element(name).Elements().First());
            }

            private IEnumerable<Expression> List(XElement x, string name)
            {
                // ToList reads the nodes at once, while the current lambda parameters are still in
                // scope.
                return x.Element(name).Elements().Select(Read).ToList();
            }

            private NewExpression ReadNew(XElement x)
            {
                var ctorNode = x.Element("Constructor");
                // With no Constructor element, the creation is parameterless and uses the
                // element's Type attribute.
                if (ctorNode == null)
                    return Expression.New(ResolveType((string)x.Attribute("Type")));
                var declaringType = ResolveType((string)ctorNode.Attribute("DeclaringType"));
                var parameterTypes = ctorNode.Elements("Parameter").Select(p => ResolveType((string)p.Attribute("Type"))).ToArray();
                // The constructor is looked up by the exact stored parameter types, public or not,
                // so the same overload is chosen.
                var ctor = declaringType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, parameterTypes, null);
                var arguments = List(x, "Arguments");
                var members = x.Element("Members");
                return members == null
                    ? Expression.New(ctor, arguments)
                    : Expression.New(ctor, arguments, members.Elements().Select(ReadMember));
            }

            private static object ReadValue(XElement x)
            {
                // A null constant has no ValueType attribute, so it has to be handled before any
                // type is resolved.
                if ((bool?)x.Attribute("IsNull") == true)
                    return null;
                Type valueType = ResolveType((string)x.Attribute("ValueType"));
                var value = x.Element("Value");
                if (!IsSimple(valueType))
                {
                    var serializer = new DataContractSerializer(valueType);
                    // The data-contract value is the first child element of Value.
                    using (var reader = value.Elements().First().CreateReader())
                        return serializer.ReadObject(reader);
                }
                string text = value.Value;
                Type t = Nullable.GetUnderlyingType(valueType) ?? valueType;
                // Enum text is the stored number. It is converted to the enum's underlying integer
                // type first and then turned into the enum value.
                if (t.IsEnum) return Enum.ToObject(t, Convert.ChangeType(text, Enum.GetUnderlyingType(t), CultureInfo.InvariantCulture));
                if (t == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
                if (t == typeof(DateTimeOffset)) return XmlConvert.ToDateTimeOffset(text);
                if (t == typeof(TimeSpan)) return XmlConvert.ToTimeSpan(text);
                if (t == typeof(Guid)) return new Guid(text);
                // Primitives, strings and decimals are parsed with the invariant culture, matching
                // the way SimpleToString wrote them.
                return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
            }

            private static MemberInfo ReadMember(XElement x)
            {
                var declaringType = ResolveType((string)x.Attribute("DeclaringType"));
                string name = (string)x.Attribute("Name");
                // Only fields and properties are searched, and First throws when no member of that
                // name is declared on the type.
                return declaringType.GetMember(name, MemberTypes.Field | MemberTypes.Property, AllMembers | BindingFlags.DeclaredOnly).First();
            }

            private static MethodInfo ReadMethod(XElement x)
            {
                var declaringType = ResolveType((string)x.Attribute("DeclaringType"));
                string name = (string)x.Attribute("Name");
                var genericArguments = x.Element("GenericArguments")?.Elements().Select(t => ResolveType(t.Value)).ToArray() ?? Type.EmptyTypes;
                var parameterTypes = x.Element("Parameters").Elements().Select(t => ResolveType(t.Value)).ToArray();
                // Candidates are filtered by name, by generic arity and by whether they are
                // generic definitions. Generic ones are closed over the stored arguments, and
                // their parameter types are then compared exactly. For Queryable.Where with T =
                // Order, both overloads close, but only one has the parameter types
                // IQueryable<Order> and Expression<Func<Order, bool>>.
                foreach (var candidate in declaringType.GetMethods(AllMembers | BindingFlags.DeclaredOnly))
                {
                    if (candidate.Name != name || candidate.GetGenericArguments().Length != genericArguments.Length
                        || candidate.IsGenericMethodDefinition != (genericArguments.Length > 0))
                        continue;
                    MethodInfo method = candidate;
                    if (candidate.IsGenericMethodDefinition)
                    {
                        // If closing a candidate fails its constraints, it cannot be the stored
                        // method, so the loop moves on to the next one.
                        try { method = candidate.MakeGenericMethod(genericArguments); }
                        catch (ArgumentException) { continue; }
                    }
                    if (method.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes))
                        return method;
                }
                throw new InvalidOperationException("Method " + declaringType + "." + name + " was not found.");
            }
        }

        /// <summary>
        /// Finds a type by its assembly-qualified name; when that assembly cannot be bound (another
        /// version or name), the type is looked up by its full name across the loaded assemblies.
        /// </summary>
        internal static Type ResolveType(string typeName)
        {
            // Type.GetType calls FindAssembly and FindType while it parses the name. With
            // throwOnError false, a failure is left to the check below.
            Type type = Type.GetType(typeName, FindAssembly, FindType, false);
            if (type == null)
                throw new TypeLoadException("Type " + typeName + " could not be resolved.");
            return type;
        }

        #endregion

        private static Assembly FindAssembly(AssemblyName name)
        {
            // An assembly already loaded with the same simple name is used whatever its version,
            // so names written against another build still bind.
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name);
            if (loaded != null)
                return loaded;
            // A load that fails with an IOException returns null, and FindType then receives a
            // null assembly.
            try { return Assembly.Load(name); }
            catch (IOException) { return null; }
        }

        private static Type FindType(Assembly assembly, string name, bool ignoreCase)
        {
            // assembly is null when FindAssembly could not bind one; the name is then looked up
            // across the loaded assemblies.
            Type type = assembly?.GetType(name, false, ignoreCase);
            if (type != null)
                return type;
            // The first loaded assembly that defines the name wins, in the order the AppDomain
            // lists them.
            return AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(name, false, ignoreCase))
                .FirstOrDefault(t => t != null);
        }
    }
}
