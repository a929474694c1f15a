// Stand-in for Microsoft.Office.Core, the shared Office types: only the tri-state value excel.cs
// passes to Shapes.AddPicture of the Excel stand-in.
namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoFalse, msoCTrue }
}
