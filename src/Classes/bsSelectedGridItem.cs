/*
 * Holds one selected grid row's id and full file name, starting at -1 and an empty string.
 */
#region -------------------------------------------- NameSpaces -------------------------------------------- 
using System.Windows.Forms;
#endregion

namespace SybeFen.Classes
{
    public class bsSelectedGridItem
    {
        public long Id = -1;
        public string FileFullName = string.Empty;
	}
}
