using System;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    /// <summary>
    /// 外部アプリケーション起動時の引数
    /// </summary>
    [Flags]
    public enum EP_ExeArgType : uint
    {
        /// <summary>
        /// 指定なし
        /// </summary>
        None                =   0x00000000,

        /// <summary>
        /// ジョブ名
        /// </summary>
        JobName             =   0x00000001,

        /// <summary>
        /// 変換開始位置
        /// </summary>
        StartConv           =   0x00000002,

        /// <summary>
        /// 変換終了位置
        /// </summary>
        EndConv             =   0x00000004,

        /// <summary>
        /// 終了後に外部コマンドを実行するための引数
        /// </summary>
        ExeName             =   0x80000000
    }
}
