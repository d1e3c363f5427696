/*
 * Tags 0 to 2 for the block-info, board-state and apply-pattern cases.
 */
namespace PkgCS
{
	public enum CBlockUnionType
	{
		CBLOCKUNIONTYPE_BLOCKINFO,
		CBLOCKUNIONTYPE_BOARDSTATE,
		CBLOCKUNIONTYPE_APPLY_PATTERN
	}
}
