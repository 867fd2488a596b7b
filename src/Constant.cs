/*
 * String keys for production records. MRP_PRODUCTION is const; the rest are static fields that
 * code can reassign at run time.
 */
namespace GALREVAN.SProduction.Entities
{
    public class Constant
    {
        public const string MRP_PRODUCTION = "mrp.production";

        public static string RoutingCode = "routing";

        public static string RoutingType = "routing";

        public static string BomTempObjectType = "productIndustry";
        public static string BomTempLineObjectType = "productClass";
    }
}
