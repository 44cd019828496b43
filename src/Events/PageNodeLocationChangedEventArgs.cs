/*
 * Describes a drag-and-drop move of list items: the dragged items, the item they are dropped on,
 * the drag effect and whether they go before the target. The constructor builds a new linked list
 * of the dragged items and clones the target item, so adding to or removing from the caller's list
 * later does not change these arguments. Only IsBefore can be changed afterwards.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
	/// <summary>
	/// 列表子项位置发生变化
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class PageNodeLocationChangedEventArgs : EventArgs
	{
		#region 数据
		private LinkedList<ListViewItem> _sourceNode;
		private ListViewItem _targetNode;
		private DragDropEffects _effects;
		private bool _isBefore;

		#endregion

		#region 属性
		public LinkedList<ListViewItem> SourceNode
		{
			get { return _sourceNode; }
		}

		public ListViewItem TargetNode
		{
			get { return _targetNode; }
		}

		public DragDropEffects Effects
		{
			get { return _effects; }
		}

		public bool IsBefore
		{
			get { return _isBefore; }
			set { _isBefore = value; }
		}
		#endregion

		#region 构造函数
		public PageNodeLocationChangedEventArgs(LinkedList<ListViewItem> sourceNode, ListViewItem targetNode, DragDropEffects effects, bool isBefore)
		{
			_sourceNode = new LinkedList<ListViewItem>();
			// The list is new but holds the same item objects as the caller's list. A null
			// sourceNode or targetNode throws here.
			foreach (ListViewItem node in sourceNode)
			{
				_sourceNode.AddLast(node);
			}

			//ソース側は作成しなおす
			_targetNode = (ListViewItem)targetNode.Clone();
			_effects = effects;
			_isBefore = isBefore;

			return;
		}

		#endregion
	}
}
