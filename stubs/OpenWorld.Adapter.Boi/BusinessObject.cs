// Adapter replacement: part of the stand-in for Baan's OpenWorld.Adapter.Boi, written from its callers.
// The generated static constructors register each type's tags here; an instance holds the member values
// and the vectors of nested business objects, shared by every wrapper made with BusinessObject(bo).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace OpenWorld.Adapter.Boi
{
    public class BusinessObject
    {
        private class TypeInfo
        {
            public string TagName;
            public int MemberCount;
            public int VectorCount;
            public Type[] Elements;
            public readonly Dictionary<string, (int member, int vector, int element)> Tags = new Dictionary<string, (int, int, int)>();
        }

        private class Data
        {
            public readonly TypeInfo Info;
            public readonly object[] Members;
            public readonly List<Data>[] Vectors;

            public Data(TypeInfo info)
            {
                Info = info;
                Members = new object[info.MemberCount];
                Vectors = new List<Data>[info.VectorCount];
                for (int i = 0; i < Vectors.Length; i++) Vectors[i] = new List<Data>();
            }
        }

        private static readonly Dictionary<string, TypeInfo> s_types = new Dictionary<string, TypeInfo>();
        private readonly Data m_data;

        public BusinessObject(string typeName)
        {
            m_data = new Data(s_types[typeName]);
        }

        public BusinessObject(BusinessObject bo)
        {
            m_data = bo.m_data;
        }

        // The registry needs only the type info and the tags; the names and dependencies are not read.
        protected static void setNames(Type type, params string[] names)
        {
        }

        protected static void setDependencies(Type type, Type[] typeElements)
        {
        }

        protected static void initializeTypeInfo(string typeName, string tagName, int memberCount, int vectorCount, Type[] typeElements, bool flag)
        {
            s_types[typeName] = new TypeInfo { TagName = tagName, MemberCount = memberCount, VectorCount = vectorCount, Elements = typeElements };
        }

        protected static void registerTagName(string typeName, string tag, int member, int vector, int typeElement)
        {
            s_types[typeName].Tags[tag] = (member, vector, typeElement);
        }

        protected object getPrimalMember(TypeCode typeCode, int member, object defaultValue, bool flag)
        {
            object value = m_data.Members[member];
            if (value == null)
            {
                if (defaultValue != null) return defaultValue;
                if (typeCode == TypeCode.String) return "";
                if (typeCode == TypeCode.DateTime) return default(DateTime);
                return Convert.ChangeType(0, typeCode);
            }
            return Convert.ChangeType(value, typeCode, CultureInfo.InvariantCulture);
        }

        protected bool hasMember(int member)
        {
            return m_data.Members[member] != null;
        }

        protected void setPrimalMember(TypeCode typeCode, int member, object value, string tag, bool flag)
        {
            m_data.Members[member] = value;
        }

        protected int sizeVectorElements(int vector)
        {
            return m_data.Vectors[vector].Count;
        }

        protected BusinessObject getMemberBusinessElementAtReference(int vector, int index)
        {
            return new BusinessObject(m_data.Vectors[vector][index]);
        }

        protected void addMemberBusinessElementReference(int member, BusinessObject element, int vector)
        {
            m_data.Vectors[vector].Add(element.m_data);
        }

        protected void setMemberBusinessElementAtReference(int member, BusinessObject element, int vector, int index)
        {
            m_data.Vectors[vector][index] = element.m_data;
        }

        protected void insertMemberBusinessElementAtReference(int member, BusinessObject element, int vector, int index)
        {
            m_data.Vectors[vector].Insert(index, element.m_data);
        }

        protected void removeAllMemberBusinessElement(int member, int vector)
        {
            m_data.Vectors[vector].Clear();
        }

        protected void removeMemberBusinessElementAt(int member, int vector, int index, string name)
        {
            m_data.Vectors[vector].RemoveAt(index);
        }

        protected bool removeMemberBusinessElement(int member, BusinessObject element, int vector, string name)
        {
            return m_data.Vectors[vector].Remove(element.m_data);
        }

        private BusinessObject(Data data)
        {
            m_data = data;
        }

        private static TypeInfo info(Type type)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            return s_types[type.AssemblyQualifiedName];
        }

        internal static string tagName(Type type)
        {
            return info(type).TagName;
        }

        // A business object of the type, with each registered tag of the row set; other tags are dropped.
        internal static BusinessObject fromRow(Type type, Dictionary<string, string> row)
        {
            var data = new Data(info(type));
            foreach (var column in row)
                if (data.Info.Tags.TryGetValue(column.Key, out var tag) && tag.vector < 0)
                    data.Members[tag.member] = column.Value;
            return new BusinessObject(data);
        }

        // The type of the elements of the vector registered under the tag, or null when the type has none.
        internal Type elementType(string tag)
        {
            return m_data.Info.Tags.TryGetValue(tag, out var t) && t.vector >= 0 ? m_data.Info.Elements[t.element] : null;
        }

        internal void addElement(string tag, BusinessObject element)
        {
            m_data.Vectors[m_data.Info.Tags[tag].vector].Add(element.m_data);
        }
    }
}
