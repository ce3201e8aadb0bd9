/*
 * Moves a tool one step within an ordered tool list by swapping it with the nearest neighbour
 * whose tool is active in the polygon list. With aPlus the search runs toward lower indices,
 * otherwise toward higher ones. If the tool is missing or no active neighbour exists, the list is
 * left unchanged.
 */
using System.Collections;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.Utility.CNC; 

namespace De.Selmerex.NorraRia.Dialog.Move
{
	/// <summary>
	/// Summary description for JobTools. 
	/// </summary>  
	public class JobTools
	{
		public JobTools()
		{ 
		}

		public void Reverse( ArrayList aTools , PolygonList aList , int aTxx, bool aPlus )
		{ 
			// Gives -1 when no entry has T equal to aTxx, and GetNextUsedTxx then also returns -1.
			int theStartIndex = GetStartIndex( aTools, aTxx );
			int theOtherIndex = GetNextUsedTxx(aTools, aList, theStartIndex, aPlus);

			if ( theOtherIndex != -1 ) 
			{  
				// Example: for [T1, T2 inactive, T3], Reverse on T3 with aPlus skips index 1 and
				// swaps indices 2 and 0, giving [T3, T2, T1]. Clones are stored.
				Txx theStart = ( Txx )( ( Txx )aTools[ theStartIndex ] ).Clone();
				Txx theOther = ( Txx )( ( Txx )aTools[ theOtherIndex ] ).Clone();
 
				aTools[ theStartIndex ] = theOther; 
				aTools[ theOtherIndex ] = theStart; 
			} 
		}

		private int GetStartIndex( ArrayList aTools , int aTxx )
		{
			for ( int i = 0 ; i < aTools.Count; i++ ) 
			{
				if ( ( ( Txx )aTools[ i ] ).T == aTxx )
					return i;
			}
			return -1;
		} 

		private int GetNextUsedTxx(ArrayList aTools, PolygonList aList, int aIndex, bool aPlus)
		{
			if (aIndex != -1)
			{
				if ( aPlus ) 
				{
					// Starts next to the tool, so the first active entry found is the nearest one.
					for (int i = ( aIndex - 1 ); i >= 0; i-- )
					{
						if (aList.Tools.GetTool( (( Txx )aTools[ i ] ).T ).Activ )
							return i;
					}
				} 
				else 
				{
					for ( int i = ( aIndex + 1 ); i < aTools.Count; i++ )
					{ 
						if ( aList.Tools.GetTool( ( ( Txx )aTools[ i ] ).T ).Activ ) 
							return i ;
					} 
				}
			}
			return -1;
		}
	}
} 
