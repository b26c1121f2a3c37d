/*
 * Exposes a service operation that takes a product name and an Uretici, and a data contract
 * surrogate that exchanges Uretici for the attributed UreticiVekili during serialization. The
 * surrogate maps the type, copies Ad across in each direction, and passes other objects through
 * unchanged.
 */
using System;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace UrunYonetim
{
    [ServiceContract]
    public class UrunYonetici
    {
        // Under Mono only DataContractFormat gives the operation the behavior SurrogaterEkle looks for.
        [OperationContract, DataContractFormat]
        public void UrunEkle(string ad, Uretici uretici)
        {
            // A null uretici prints an empty producer name through the null-conditional access.
            Console.WriteLine("{0} ({1}) eklendi", ad, uretici?.Ad);
        }
    }
    public class Uretici
    {
        public string Ad;
        /// <summary>
        /// With no parameterless constructor, GetDeserializedObject rebuilds instances through this
        /// constructor.
        /// </summary>
        public Uretici(string ad) { Ad = ad; }
    }
    [DataContract]
    public class UreticiVekili
    {
        [DataMember]
        public string Ad;
    }
    public class UreticiSurrogater : IDataContractSurrogate
    {
        /// <summary>
        /// Only Uretici is remapped; every other type keeps its own contract.
        /// </summary>
        public Type GetDataContractType(Type type) { return type == typeof(Uretici) ? typeof(UreticiVekili) : type; }
        /// <summary>
        /// Only Ad is copied; a null or non-Uretici obj is returned as is.
        /// </summary>
        public object GetObjectToSerialize(object obj, Type targetType) { Uretici u = obj as Uretici; return u != null ? new UreticiVekili { Ad = u.Ad } : obj; }
        public object GetDeserializedObject(object obj, Type targetType) { UreticiVekili v = obj as UreticiVekili; return v != null ? new Uretici(v.Ad) : obj; }
        /// <summary>
        /// The export and import hooks add no custom metadata or type substitutions.
        /// </summary>
        public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType) { return null; }
        public object GetCustomDataToExport(Type clrType, Type dataContractType) { return null; }
        public void GetKnownCustomDataTypes(Collection<Type> customDataTypes) { }
        public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData) { return null; }
        public CodeTypeDeclaration ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit) { return typeDeclaration; }
    }
}
