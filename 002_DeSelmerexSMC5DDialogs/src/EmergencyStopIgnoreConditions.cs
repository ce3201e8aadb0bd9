/*
 * Declares five string constants, each value equal to its constant name without the C_ prefix, for
 * the scan-area, park, zero and reference-move conditions.
 */
namespace De.Selmerex.SMC5D.Dialogs
{
	public class EmergencyStopIgnoreConditions
	{
		public const string C_IgnoreIfScanArea = "IgnoreIfScanArea";
		public const string C_IgnoreIfMoveToPark = "IgnoreIfMoveToPark";
		public const string C_IgnoreIfMoveToZero = "IgnoreIfMoveToZero";
		public const string C_IgnoreIfReferenceMove = "IgnoreIfReferenceMove";
		public const string C_IgnoreIfSpeedMoveForReferenceMove = "IgnoreIfSpeedMoveForReferenceMove";
	}
}
