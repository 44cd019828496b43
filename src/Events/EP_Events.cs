using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// 小冊子設定変更イベントハンドラ
    /// </summary>
    public delegate void BookletChangedEventHandler(object sender, BookletChangedEventArgs e);

    /// <summary>
    /// カラー設定変更イベントハンドラ
    /// </summary>
    public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

    /// <summary>
    /// 部数変更イベントハンドラ
    /// </summary>
    public delegate void CopiesChangedEventHandler(object sender, CopiesChangedEventArgs e);

    /// <summary>
    /// 両面設定変更イベントハンドラ
    /// </summary>
    public delegate void DuplexChangedEventHandler(object sender, DuplexChangedEventArgs e);

    /// <summary>
    /// プリンタ能力変更イベントハンドラ
    /// </summary>
    public delegate void EP_PrinterCapabilityChangedEventHandler(object sender, EP_PrinterCapabilityChangedEventArgs e);

    /// <summary>
    /// プロセス間通信イベントのエラー種別
    /// </summary>
    public enum EP_ProcComEventArgsErrorType : uint
    {
        /// <summary>
        /// エラーなし
        /// </summary>
        None = 0x00000000,

        /// <summary>
        /// スレッド数超過
        /// </summary>
        OverThread = 0x00000001,

        /// <summary>
        /// GUI数超過
        /// </summary>
        OverGUI = 0x00000002,
    }

    /// <summary>
    /// プロセス間通信イベントハンドラ
    /// </summary>
    public delegate void EP_ProcComEventHandler(object sender, EP_ProcComEventArgs e);

    /// <summary>
    /// フッター情報変更イベントハンドラ
    /// </summary>
    public delegate void FooterInformationChangedEventHandler(object sender, FooterInformationChangedEventArgs e);

    /// <summary>
    /// ヘッダー情報変更イベントハンドラ
    /// </summary>
    public delegate void HeaderInformationChangedEventHandler(object sender, HeaderInformationChangedEventArgs e);

    /// <summary>
    /// イメージ追加イベントハンドラ
    /// </summary>
    public delegate void ImageAddedEventHandler(object sender, ImageAddedEventArgs e);

    /// <summary>
    /// イメージ変更イベントハンドラ
    /// </summary>
    public delegate void ImageChangedEventHandler(object sender, ImageChangedEventArgs e);

    /// <summary>
    /// レイアウト印刷変更イベントハンドラ
    /// </summary>
    public delegate void LayoutPrintChangedEventHandler(object sender, LayoutPrintChangedEventArgs e);

    /// <summary>
    /// 用紙種類変更イベントハンドラ
    /// </summary>
    public delegate void MediaTypeChangedEventHandler(object sender, MediaTypeChangedEventArgs e);

    /// <summary>
    /// N-Up設定変更イベントハンドラ
    /// </summary>
    public delegate void NupChangedEventHandler(object sender, NupChangedEventArgs e);

    /// <summary>
    /// 出力用紙変更イベントハンドラ
    /// </summary>
    public delegate void OutputPaperChangedEventHandler(object sender, OutputPaperChangedEventArgs e);

    /// <summary>
    /// 出力用紙ページ変更イベントハンドラ
    /// </summary>
    public delegate void OutputPaperPageChangedEventHandler(object sender, OutputPaperPageChangedEventArgs e);

    /// <summary>
    /// ページ変更イベントハンドラ
    /// </summary>
    public delegate void PageChangedEventHandler(object sender, PageChangedEventArgs e);

    /// <summary>
    /// ページノード白紙挿入イベントハンドラ
    /// </summary>
    public delegate void PageNodeBlankInsertedEventHandler(object sender, PageNodeBlankInsertedEventArgs e);

    /// <summary>
    /// ページノードチェックボックス変更イベントハンドラ
    /// </summary>
    public delegate void PageNodeCheckBoxChangedEventHandler(object sender, PageNodeCheckBoxChangedEventArgs e);

    /// <summary>
    /// ページノード削除イベントハンドラ
    /// </summary>
    public delegate void PageNodeDeletedEventHandler(object sender, PageNodeDeletedEventArgs e);

    /// <summary>
    /// ページノード位置変更イベントハンドラ
    /// </summary>
    public delegate void PageNodeLocationChangedEventHandler(object sender, PageNodeLocationChangedEventArgs e);

    /// <summary>
    /// ページノード復元イベントハンドラ
    /// </summary>
    public delegate void PageNodeRestoredEventHandler(object sender, PageNodeRestoredEventArgs e);

    /// <summary>
    /// ページノード回転変更イベントハンドラ
    /// </summary>
    public delegate void PageNodeRotateChangedEventHandler(object sender, PageNodeRotateChangedEventArgs e);

    /// <summary>
    /// ページノード選択変更イベントハンドラ
    /// </summary>
    public delegate void PageNodeSelectedChangedEventHandler(object sender, PageNodeSelectedChangedEventArgs e);

    /// <summary>
    /// ページ方向変更イベントハンドラ
    /// </summary>
    public delegate void PageOrientationChangedEventHandler(object sender, PageOrientationChangedEventArgs e);

    /// <summary>
    /// ページ用紙種類変更イベントハンドラ
    /// </summary>
    public delegate void PagePaperTypesChangedEventHandler(object sender, PagePaperTypesChangedEventArgs e);

    /// <summary>
    /// 給紙方法変更イベントハンドラ
    /// </summary>
    public delegate void PaperSourceChangedEventHandler(object sender, PaperSourceChangedEventArgs e);

    /// <summary>
    /// 印刷終了イベントハンドラ
    /// </summary>
    public delegate void PrintEndedEventHandler(object sender, PrintEndedEventArgs e);

    /// <summary>
    /// 印刷オプション変更イベントハンドラ
    /// </summary>
    public delegate void PrintOptionsChangedEventHandler(object sender, PrintOptionsChangedEventArgs e);

    /// <summary>
    /// プリンタ変更イベントハンドラ
    /// </summary>
    public delegate void PrinterChangedEventHandler(object sender, PrinterChangedEventArgs e);

    /// <summary>
    /// シート回転変更イベントハンドラ
    /// </summary>
    public delegate void SheetRotateChangedEventHandler(object sender, SheetRotateChangedEventArgs e);

    /// <summary>
    /// テンプレート変更イベントハンドラ
    /// </summary>
    public delegate void TemplateModifiedEventHandler(object sender, TemplateModifiedEventArgs e);

    /// <summary>
    /// トナーセーブ変更イベントハンドラ
    /// </summary>
    public delegate void TonerSaveChangedEventHandler(object sender, TonerSaveChangedEventArgs e);

    /// <summary>
    /// 有効な効果変更イベントハンドラ
    /// </summary>
    public delegate void ValidEffectChangedEventHandler(object sender, ValidEffectChangedEventArgs e);

    /// <summary>
    /// ウォーターマーク情報変更イベントハンドラ
    /// </summary>
    public delegate void WatermarkInformationChangedEventHandler(object sender, WatermarkInformationChangedEventArgs e);
}
