/*
 * Carries a printer's capabilities to event handlers: the paper types it supports and its default
 * one, whether duplex and colour are available, the allowed paper-source and media-type names
 * keyed by integer, and a template. Each value is set once in the constructor and read through a
 * get-only property. The list and the dictionaries are the caller's own objects, while the
 * template is held in a separate instance.
 */
using System;
using System.Collections.Generic;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// <para>テンプレートイベント用のイベント引数クラス</para>
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_PrinterCapabilityChangedEventArgs : EventArgs
    {
        #region フィールド
        #region 【プリンタ機能】デフォルトの給紙方法のプロパティ
        private EP_PaperType _defaultPaperType;

        /// <summary>
        /// <para>【プリンタ機能】デフォルトの給紙方法を表す「DefaultPaperType」プロパティ</para>
        /// </summary>
        public EP_PaperType DefaultPaperType
        { get { return _defaultPaperType; } }
        #endregion
        #region 【プリンタ機能】サポートする給紙方法の一覧のプロパティ
        /// <summary>
        /// This is the same List object the caller passed, so adding or removing items on either
        /// side is seen by the other; a null list is stored as null.
        /// </summary>
        private List<EP_PaperType> _papertypes;

        /// <summary>
        /// <para>【プリンタ機能】サポートする給紙方法の一覧を表す「PaperTypeList」プロパティ</para>
        /// </summary>
        public List<EP_PaperType> PaperTypeList
        { get { return _papertypes; } }
        #endregion
        #region 【プリンタ機能】デュプレックスがサポートされているかのプロパティ
        private bool _canDuplex;

        /// <summary>
        /// <para>【プリンタ機能】デュプレックスがサポートされているかを表す「CanDuplex」プロパティ</para>
        /// </summary>
        public bool CanDuplex
        { get { return _canDuplex; } }
        #endregion
        #region 【プリンタ機能】カラーがサポートされているかのプロパティ
        private bool _canColor;

        /// <summary>
        /// <para>【プリンタ機能】カラーがサポートされているかを表す「CanColor」プロパティ</para>
        /// </summary>
        public bool CanColor
        { get { return _canColor; } }
        #endregion
        #region 【テンプレート】保存テンプレート情報ファイルのプロパティ
        private EP_Template _template;

        /// <summary>
        /// <para>テンプレート情報のインスタンス</para>
        /// </summary>
        public EP_Template Template
        { get { return this._template; } }
        #endregion
        #region 給紙方法名称の制限リスト
        /// <summary>
        /// Maps an integer key to a permitted paper-source name; there is no copy or null check, so
        /// a handler reads the caller's dictionary directly.
        /// </summary>
        Dictionary<Int32, string> _papersources;

        /// <summary>
        /// <para>給紙方法名称の制限リスト</para>
        /// </summary>
        public Dictionary<Int32, string> PaperSourceList
        { get { return _papersources; } }
        #endregion
        #region 出力用紙種別名称の制限リスト
        /// <summary>
        /// Keyed the same way as PaperSourceList but holding media-type names, and likewise shared
        /// with the caller.
        /// </summary>
        Dictionary<Int32, string> _mediatypes;

        /// <summary>
        /// <para>出力用紙種別名称の制限リスト</para>
        /// </summary>
        public Dictionary<Int32, string> MediaTypeList
        { get { return _mediatypes; } }
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>コンストラクタ</para>
        /// </summary>
        /// <param name="papertypes">使用できる用紙リストを指定してください</param>
        /// <param name="defaultPaperType">給紙方法を指定してください</param>
        /// <param name="canDuplex">デュプレックの指定可否を指定してください</param>
        /// <param name="canColor">カラーの指定可否を指定してください</param>
        /// <param name="template">テンプレート情報を指定してください</param>
        /// <param name="papersources">指定可能な給紙方法名称の情報を指定してください。</param>
        /// <param name="mediatypes">指定可能な出力用紙種別名称の情報を指定してください。</param>
        public EP_PrinterCapabilityChangedEventArgs(List<EP_PaperType> papertypes, EP_PaperType defaultPaperType, bool canDuplex, bool canColor, EP_Template template, Dictionary<Int32, string> papersources, Dictionary<Int32, string> mediatypes)
        {
            // The default paper type is kept as given; nothing here checks that it appears in the
            // paper type list.
            _defaultPaperType = defaultPaperType;
            _papertypes = papertypes;
            _canDuplex = canDuplex;
            _canColor = canColor;
            // A fresh EP_Template is created and filled through SetEP_Template, so Template hands
            // out a separate instance and never the object the caller passed.
            this._template = new EP_Template();
            this._template.SetEP_Template(template);
            _papersources = papersources;
            _mediatypes = mediatypes;
        }
        #endregion
    }
}
