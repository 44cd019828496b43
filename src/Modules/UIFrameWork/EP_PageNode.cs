using System.Windows.Forms;
using System.Drawing.Printing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.UIFrameWork;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.UIFrameWork
{
}    // namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.UIFrameWork
