/*
 * Plain string values for production, work order and finance states, object groups, employee type
 * codes and allocation modes. No entity property here is typed by these classes, so each field
 * that uses them stays a free string.
 */
namespace GALREVAN.SProduction.Entities
{
    public class ProductionState
    {
        /// <summary>
        /// A static field rather than const, so it is read at run time and can be reassigned. It
        /// holds the same text as WorkorderState.COMPLETED and FinanceState.COMPLETED.
        /// </summary>
        public static string Completed = "completed";

        public const string CONFIRMED = "confirmed";
        public const string PLANNED = "planned";
        public const string WORK_ORDER = "workorder";
        public const string PROGRESS = "progress";
        /// <summary>
        /// Shares the text closed with WorkorderState.CLOSED, so a bare string does not show which
        /// set it came from.
        /// </summary>
        public const string CLOSED = "closed";
    }

    public class WorkorderState
    {
        public const string PROGRESS = "progress";
        public const string PENDING = "pending";
        public const string COMPLETED = "completed";
        public const string READY = "ready";
        public const string CLOSED = "closed";
    }

    public class FinanceState
    {
        public const string CONFIRMED = "confirmed";
        public const string DRAFT = "draft";
        public const string COMPLETED = "completed";
    }

    public class ObjectGroup
    {
        public const string LABOR = "labor";
        public const string SUPPORTED = "supported";
        public const string ASSET = "asset";
        public const string MATERIAL = "material";
        /// <summary>
        /// Each of the three by- variants starts with this text, so a StartsWith check on
        /// labor-protection matches all four values.
        /// </summary>
        public const string LABOR_PROTECTION = "labor-protection";
        public const string LABOR_PROTECTION_BY_CAPTAIN = "labor-protection-by-captain";
        public const string LABOR_PROTECTION_BY_GROUP = "labor-protection-by-group";
        public const string LABOR_PROTECTION_BY_HUMAN = "labor-protection-by-human";

        /// <summary>
        /// Vat lieu phu
        /// </summary>
        public const string OTHER_MATERIAL = "other-material";
        public const string TOOL_KIT = "tool-kit";
    }

    public class EmployeeTypeCode
    {
        public const string TO_TRUONG = "TO_TRUONG";
        public const string NHAN_VIEN = "NHAN_VIEN";
    }

    public class AllocationBy
    {
        public const string TO = "To";
        public const string NGUOI = "Nguoi";
    }
}
