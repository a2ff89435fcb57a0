// Stand-in for the OLE Automation type library's stdole assembly: it holds only the picture
// interface that the library's renderer members name.
using System.Runtime.InteropServices;

namespace stdole
{
    [Guid("11FB9383-CE4C-43D8-91B8-1EBFF8EB5E84")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IPictureDisp
    {
    }
}
