/*
 * Acts as the SerializationBinder that decides which types a NetDataContractSerializer may create
 * while reading a message. The constructor gathers, from the operation's declared and known types,
 * the assemblies they come from and the set of types they reach. BindToType then loads each named
 * type and throws unless IsContractType accepts it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace Mellelix.CommonUtilities.Serializer
{
    /// <summary>
    /// Lets a NetDataContractSerializer load only the types of its operation's contract: the declared
    /// and known types, the types their fields name, any type of the contract's own assemblies, simple
    /// values and the generic collections of these.
    /// </summary>
    internal class ContractSerializationBinder : SerializationBinder
    {
        /// <summary>
        /// The assembly name a NetDataContractSerializer writes for the core library
        /// </summary>
        private const string CoreLibraryName = "0";
        /// <summary>
        /// Non-primitive simple types accepted under any contract.
        /// </summary>
        private static readonly Type[] ValueTypes = { typeof(string), typeof(decimal), typeof(DateTime), typeof(DateTimeOffset), typeof(TimeSpan), typeof(Guid) };

        private readonly HashSet<Type> contractTypes = new HashSet<Type>();
        private readonly HashSet<Assembly> contractAssemblies = new HashSet<Assembly>();

        #region Constructors
        /// <summary>
        /// Collect the types of an operation's contract
        /// </summary>
        public ContractSerializationBinder(Type type, IEnumerable<Type> knownTypes)
        {
            // Assemblies are gathered for every declared type before any type is walked, because
            // AddContractType descends into base types and fields only for types in those
            // assemblies; walking first would skip the fields of a type whose assembly is added
            // later.
            List<Type> declaredTypes = new List<Type>(knownTypes);
            declaredTypes.Add(type);

            foreach (Type declaredType in declaredTypes)
            {
                this.AddContractAssemblies(declaredType);
            }
            foreach (Type declaredType in declaredTypes)
            {
                this.AddContractType(declaredType);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Load the type a message names, refusing it when it is not part of the contract
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            // The named assembly is loaded before the type is checked, and GetType with true
            // throws on a type name the assembly does not have.
            Assembly assembly = assemblyName == CoreLibraryName ? typeof(object).Assembly : Assembly.Load(assemblyName);
            Type type = assembly.GetType(typeName, true);

            if (!this.IsContractType(type))
            {
                throw new SerializationException("Type '" + type.FullName + "' is not part of the operation's contract.");
            }

            return type;
        }

        private void AddContractAssemblies(Type type)
        {
            // Arrays and generics count by their element type and type arguments, and core library
            // types are never added, so a contract of List<Foo[]> adds only Foo's assembly, not
            // the whole core library.
            if (type.HasElementType)
            {
                this.AddContractAssemblies(type.GetElementType());
            }
            else if (type.IsGenericType)
            {
                foreach (Type argument in type.GetGenericArguments())
                {
                    this.AddContractAssemblies(argument);
                }
            }
            else if (type.Assembly != typeof(object).Assembly)
            {
                this.contractAssemblies.Add(type.Assembly);
            }
        }

        private void AddContractType(Type type)
        {
            // Null comes from BaseType of object or an interface; a type already in the set
            // returns at once, which ends recursion through self-referencing fields.
            if (type == null || !this.contractTypes.Add(type))
            {
                return;
            }

            if (type.HasElementType)
            {
                this.AddContractType(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                this.AddContractType(type.GetGenericTypeDefinition());
                foreach (Type argument in type.GetGenericArguments())
                {
                    this.AddContractType(argument);
                }
            }
            // Only types of contract assemblies are opened up: their base type and their own
            // public and private fields are added, and DeclaredOnly with the base-type step
            // reaches inherited fields once each. A field typed int? adds Nullable<int>,
            // Nullable<> and int.
            if (this.contractAssemblies.Contains(type.Assembly))
            {
                this.AddContractType(type.BaseType);
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    this.AddContractType(field.FieldType);
                }
            }
        }

        private bool IsContractType(Type type)
        {
            if (type.HasElementType)
            {
                return this.IsContractType(type.GetElementType());
            }
            // A closed generic needs its definition and every argument to pass: List<Foo> passes
            // through the System.Collections.Generic rule and Foo, while Nullable<int> passes only
            // if a field added Nullable<> to contractTypes.
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                return this.IsContractType(type.GetGenericTypeDefinition()) && Array.TrueForAll(type.GetGenericArguments(), this.IsContractType);
            }

            return this.contractTypes.Contains(type)
                || this.contractAssemblies.Contains(type.Assembly)
                || type.IsPrimitive
                || type.IsEnum
                || Array.IndexOf(ValueTypes, type) != -1
                || (type.IsGenericTypeDefinition && type.Namespace == "System.Collections.Generic");
        }
        #endregion
    }
}
