// Adapter replacement: part of the stand-in for Baan's OpenWorld.Adapter.Boi, written from its callers.
// A manager binds the values of its queries to their parameter specs by position, has BaanServer run them
// and turns the rows into business objects of the spec's type, filling the vectors of the sub-layouts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OpenWorld.Adapter.Boi
{
    public abstract class BusinessObjectManager
    {
        public class BaanSqlQuerySpec
        {
            internal readonly string query;
            internal readonly string name;
            internal readonly Type type;
            internal BaanSqlQueryParameterSpec[] parameters = new BaanSqlQueryParameterSpec[0];
            public BaanSqlQueryLayoutSpec layoutDef;

            public BaanSqlQuerySpec(string query, string name, BaanSqlQueryLayoutSpec layout, Type type)
            {
                this.query = query;
                this.name = name;
                this.type = type;
                layoutDef = layout;
            }

            public void setParameters(BaanSqlQueryParameterSpec[] parameters)
            {
                this.parameters = parameters;
            }
        }

        public class BaanSqlQueryParameterSpec
        {
            internal readonly string name;
            internal readonly string field;

            public BaanSqlQueryParameterSpec(string name, string type, string field)
            {
                this.name = name;
                this.field = field;
            }
        }

        public class BaanSqlQueryLayoutSpec
        {
            internal readonly string tag;
            internal BaanSqlQuerySubLayoutSpec[] subLayouts = new BaanSqlQuerySubLayoutSpec[0];

            public BaanSqlQueryLayoutSpec(string tag, bool flag)
            {
                this.tag = tag;
            }

            public void setSubLayouts(BaanSqlQuerySubLayoutSpec[] subLayouts)
            {
                this.subLayouts = subLayouts;
            }
        }

        public class BaanSqlQuerySubLayoutSpec
        {
            internal readonly BaanSqlQueryLayoutSpec layout;
            internal readonly BaanSqlQuerySpec query;

            public BaanSqlQuerySubLayoutSpec(BaanSqlQueryLayoutSpec layout, bool flag, BaanSqlQuerySpec query, bool flag2, bool flag3)
            {
                this.layout = layout;
                this.query = query;
            }
        }

        public class QueryByDllSpec
        {
            internal readonly string name;
            internal readonly Type type;
            internal QueryByDllParameterSpec[] parameters = new QueryByDllParameterSpec[0];

            public QueryByDllSpec(string name, string library, string function, BaanSqlQueryLayoutSpec layout, string element, Type type)
            {
                this.name = name;
                this.type = type;
            }

            public void setParameters(QueryByDllParameterSpec[] parameters)
            {
                this.parameters = parameters;
            }
        }

        public class QueryByDllParameterSpec
        {
            internal readonly bool isBusinessObject;
            internal readonly string name;

            public QueryByDllParameterSpec(bool isBusinessObject, ScopeValue scope, string name, string type, string length)
            {
                this.isBusinessObject = isBusinessObject;
                this.name = name;
            }
        }

        private readonly List<(BaanSqlQuerySpec spec, string[] values)> m_queued = new List<(BaanSqlQuerySpec, string[])>();

        protected BusinessObjectManager()
        {
            getBusinessObjectTypes();
        }

        protected abstract Type[] getBusinessObjectTypes();

        protected BusinessObject baanSqlQueryBusinessObject(BaanSqlQuerySpec spec, params string[] values)
        {
            return run(spec, values).FirstOrDefault();
        }

        protected Iterator baanSqlQueryIterator(BaanSqlQuerySpec spec, params string[] values)
        {
            return new Iterator(run(spec, values));
        }

        protected void addBaanSqlQuery(BaanSqlQuerySpec spec, params string[] values)
        {
            m_queued.Add((spec, values));
        }

        // Runs the queries queued by the add... methods in order, one iterator each, and empties the queue.
        public Iterator[] executeBaanSqlQueries()
        {
            var iterators = m_queued.Select(q => baanSqlQueryIterator(q.spec, q.values)).ToArray();
            m_queued.Clear();
            return iterators;
        }

        protected Iterator queryByDllIterator(QueryByDllSpec spec, string[] values, BusinessObject[] businessObjects)
        {
            var plain = spec.parameters.Where(p => !p.isBusinessObject).ToArray();
            if (values.Length != plain.Length || businessObjects.Length != spec.parameters.Length - plain.Length)
                throw new ArgumentException($"{spec.name}: {values.Length} values and {businessObjects.Length} business objects for {plain.Length} and {spec.parameters.Length - plain.Length} parameters");
            bool range = plain.Length >= 2 && plain[0].name.StartsWith("From") && plain[1].name == "To" + plain[0].name.Substring(4);
            var rows = BaanServer.callDll(BusinessObject.tagName(spec.type), range ? values[0] : null, range ? values[1] : null);
            return new Iterator(rows.Select(row => BusinessObject.fromRow(spec.type, row)).ToList());
        }

        protected string DateTime2String(DateTime value)
        {
            return value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static List<BusinessObject> run(BaanSqlQuerySpec spec, string[] values)
        {
            if (values.Length != spec.parameters.Length)
                throw new ArgumentException($"{spec.name}: {values.Length} values for {spec.parameters.Length} parameters");
            var parameters = new Dictionary<string, string>();
            for (int i = 0; i < values.Length; i++)
                parameters[spec.parameters[i].name] = values[i];
            return fill(spec, parameters, spec.type);
        }

        // A sub-query parameter takes the parent row's column named by its field, else the parent's parameter of its name.
        private static List<BusinessObject> fill(BaanSqlQuerySpec spec, Dictionary<string, string> parameters, Type type)
        {
            var result = new List<BusinessObject>();
            foreach (var row in BaanServer.query(spec.query, parameters))
            {
                var bo = BusinessObject.fromRow(type, row.tags);
                foreach (var sub in spec.layoutDef?.subLayouts ?? new BaanSqlQuerySubLayoutSpec[0])
                {
                    Type elementType = bo.elementType(sub.layout.tag);
                    if (elementType == null) continue;
                    var subParameters = new Dictionary<string, string>();
                    foreach (var p in sub.query.parameters)
                        subParameters[p.name] = (p.field != null ? row.column(p.field) : null) ?? parameters.GetValueOrDefault(p.name);
                    foreach (var element in fill(sub.query, subParameters, elementType))
                        bo.addElement(sub.layout.tag, element);
                }
                result.Add(bo);
            }
            return result;
        }
    }
}
