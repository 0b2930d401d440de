// Stands in for the EF6 PostgreSQL provider, which cannot be had here: maps EF6's types to the store types of ProviderManifest.xml.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace PostgreSqlProvider
{
    public sealed class PostgreSqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public PostgreSqlProviderManifest()
            : base(XmlReader.Create(typeof(PostgreSqlProviderManifest).Assembly.GetManifestResourceStream("PostgreSqlProvider.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edmType = StoreTypeNameToEdmPrimitiveType[storeType.EdmType.Name];
            if (storeType.EdmType.Name == "varchar")
            {
                return TypeUsage.CreateStringTypeUsage(edmType, true, false, (int)storeType.Facets[MaxLengthFacetName].Value);
            }

            return TypeUsage.CreateDefaultTypeUsage(edmType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Guid:
                    return StoreType("uuid");
                case PrimitiveTypeKind.Int32:
                    return StoreType("integer");
                case PrimitiveTypeKind.DateTime:
                    return StoreType("timestamp");
                case PrimitiveTypeKind.Binary:
                    return StoreType("bytea");
                case PrimitiveTypeKind.String:
                    Facet maxLength;
                    if (edmType.Facets.TryGetValue(MaxLengthFacetName, false, out maxLength) && !maxLength.IsUnbounded && maxLength.Value != null)
                    {
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, (int)maxLength.Value);
                    }

                    return StoreType("text");
                default:
                    // Only Guid, Int32, DateTime, Binary and String kinds map in this stub, and
                    // any other kind, such as Boolean or Decimal, throws. The Npgsql EF6 provider
                    // maps those to boolean and numeric.
                    throw new NotSupportedException(edmType.EdmType.Name);
            }
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }

        private TypeUsage StoreType(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }
    }
}
