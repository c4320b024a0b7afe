// Stand-in: the provider manifest of a small EF6 provider for PostgreSQL, standing in for SQL Server's
// SqlProviderManifest (EntityFramework.SqlServer). It maps PostgreSQL store types (int4, varchar, numeric,
// timestamp ...) to EDM types and back. Own code, written from what the program's model needs.
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace EFPostgreSQL
{
    /// <summary>
    /// Maps PostgreSQL store type names to EDM types and back for EF6, starting from the provider
    /// description in the embedded resource EFPostgreSQL.ProviderManifest.xml; a store name or EDM
    /// type that no case of the switches covers throws NotSupportedException.
    /// </summary>
    public sealed class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "15";

        public NpgsqlProviderManifest(string manifestToken)
            : base(LoadManifest())
        {
            // Any token is kept as given; SqlProviderManifest parses its token into a server
            // version and throws on one it does not know.
            ManifestToken = manifestToken;
        }

        public string ManifestToken { get; private set; }

        private static XmlReader LoadManifest()
        {
            var stream = typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("EFPostgreSQL.ProviderManifest.xml");
            return XmlReader.Create(stream);
        }

        /// <summary>
        /// SqlProviderManifest answers this call with its store schema definition and mapping
        /// rather than throwing.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            // Store schema definitions serve the designer tools only; the program does not ask for them.
            throw new ProviderIncompatibleException("EFPostgreSQL has no store schema information (" + informationType + ").");
        }

        public override bool SupportsInExpression()
        {
            return true;
        }

        /// <summary>Store type (SSDL) to EDM type, keeping the facets.</summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            if (storeType == null) throw new ArgumentNullException("storeType");
            string name = storeType.EdmType.Name.ToLowerInvariant();
            Facet f;
            switch (name)
            {
                case "bool": return Prim(PrimitiveTypeKind.Boolean);
                case "int2": return Prim(PrimitiveTypeKind.Int16);
                case "int4": return Prim(PrimitiveTypeKind.Int32);
                case "int8": return Prim(PrimitiveTypeKind.Int64);
                case "float4": return Prim(PrimitiveTypeKind.Single);
                case "float8": return Prim(PrimitiveTypeKind.Double);
                case "uuid": return Prim(PrimitiveTypeKind.Guid);
                case "date": return TypeUsage.CreateDateTimeTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.DateTime), null);
                case "timestamp":
                    return TypeUsage.CreateDateTimeTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.DateTime), BytePrecision(storeType));
                case "timestamptz":
                    return TypeUsage.CreateDateTimeOffsetTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.DateTimeOffset), BytePrecision(storeType));
                case "time":
                    return TypeUsage.CreateTimeTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Time), BytePrecision(storeType));
                case "numeric":
                    {
                        byte p, s;
                        if (TryByte(storeType, "Precision", out p) && TryByte(storeType, "Scale", out s))
                            return TypeUsage.CreateDecimalTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Decimal), p, s);
                        return TypeUsage.CreateDecimalTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Decimal));
                    }
                case "varchar":
                case "bpchar":
                case "text":
                    {
                        var edm = PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.String);
                        bool fixedLen = name == "bpchar";
                        if (name != "text" && storeType.Facets.TryGetValue("MaxLength", false, out f) && !f.IsUnbounded && f.Value != null)
                            return TypeUsage.CreateStringTypeUsage(edm, true, fixedLen, (int)f.Value);
                        return TypeUsage.CreateStringTypeUsage(edm, true, fixedLen);
                    }
                case "bytea":
                    return TypeUsage.CreateBinaryTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Binary), false);
            }
            throw new NotSupportedException("EFPostgreSQL: store type '" + name + "' is not supported.");
        }

        /// <summary>EDM type to store type (used for parameters and casts).</summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            if (edmType == null) throw new ArgumentNullException("edmType");
            var prim = edmType.EdmType as PrimitiveType;
            if (prim == null) throw new NotSupportedException("EFPostgreSQL: type '" + edmType + "' is not a primitive type.");
            Facet f;
            switch (prim.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Store("bool");
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return Store("int2");
                case PrimitiveTypeKind.Int32: return Store("int4");
                case PrimitiveTypeKind.Int64: return Store("int8");
                case PrimitiveTypeKind.Single: return Store("float4");
                case PrimitiveTypeKind.Double: return Store("float8");
                case PrimitiveTypeKind.Guid: return Store("uuid");
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDefaultTypeUsage(StoreTypes["timestamp"]);
                case PrimitiveTypeKind.DateTimeOffset: return TypeUsage.CreateDefaultTypeUsage(StoreTypes["timestamptz"]);
                case PrimitiveTypeKind.Time: return TypeUsage.CreateDefaultTypeUsage(StoreTypes["time"]);
                case PrimitiveTypeKind.Decimal:
                    {
                        byte p, s;
                        if (TryByte(edmType, "Precision", out p) && TryByte(edmType, "Scale", out s))
                            return TypeUsage.CreateDecimalTypeUsage(StoreTypes["numeric"], p, s);
                        return TypeUsage.CreateDecimalTypeUsage(StoreTypes["numeric"], 18, 2);
                    }
                case PrimitiveTypeKind.String:
                    if (edmType.Facets.TryGetValue("MaxLength", false, out f) && !f.IsUnbounded && f.Value != null)
                        return TypeUsage.CreateStringTypeUsage(StoreTypes["varchar"], true, false, (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(StoreTypes["text"], true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypes["bytea"], false);
            }
            throw new NotSupportedException("EFPostgreSQL: EDM type '" + prim.Name + "' is not supported.");
        }

        private System.Collections.Generic.Dictionary<string, PrimitiveType> _storeTypes;
        private System.Collections.Generic.Dictionary<string, PrimitiveType> StoreTypes
        {
            get
            {
                if (_storeTypes == null)
                {
                    var d = new System.Collections.Generic.Dictionary<string, PrimitiveType>(StringComparer.OrdinalIgnoreCase);
                    foreach (var t in GetStoreTypes()) d[t.Name] = t;
                    _storeTypes = d;
                }
                return _storeTypes;
            }
        }

        private TypeUsage Store(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypes[name]);
        }

        private static TypeUsage Prim(PrimitiveTypeKind kind)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind));
        }

        private static byte? BytePrecision(TypeUsage t)
        {
            byte p;
            return TryByte(t, "Precision", out p) ? p : (byte?)null;
        }

        private static bool TryByte(TypeUsage t, string facet, out byte value)
        {
            Facet f;
            value = 0;
            if (t.Facets.TryGetValue(facet, false, out f) && f.Value != null && !f.IsUnbounded)
            {
                value = Convert.ToByte(f.Value);
                return true;
            }
            return false;
        }
    }
}
