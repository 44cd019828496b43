/*
 * Hands an EP_Effects value to handlers of an effects change; the constructor stores it and the
 * Effects property returns it unchanged.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// Effects Changed Event Class
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class ValidEffectChangedEventArgs : EventArgs
    {
        #region フィールド
        private EP_Effects _effects;
        #endregion

        #region プロパティ
        /// <summary>
        /// <para>Effects</para>
        /// </summary>
        public EP_Effects Effects
        {
            get { return _effects; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>コンストラクタ</para>
        /// </summary>
        /// <param name="effects"></param>
        public ValidEffectChangedEventArgs(EP_Effects effects)
        {
            // Stored as passed, with no null check or copy; Effects has no setter, so this is the
            // only place the value is set.
            _effects = effects;
        }
        #endregion
    }
}
