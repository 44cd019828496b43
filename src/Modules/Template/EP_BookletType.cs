/*
 * Holds booklet print settings as an object serialized to XML under the BookletSettings root:
 * binding position, imposition unit, gutter width, and the outer-page orientation used when
 * originals with different binding directions are mixed. Each value is written once, through the
 * public fields that carry the XmlElement names, because the matching properties are marked
 * XmlIgnore. The parameterless constructor sets the defaults, and SetEP_BookletType copies all
 * four values from another instance.
 */
using System;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
{
	/// <summary>
	/// 小冊子情報
	/// </summary>
	[
	XmlRoot("BookletSettings"),
	PermissionSetAttribute( SecurityAction.LinkDemand, Name = "FullTrust" ),
	PermissionSetAttribute( SecurityAction.InheritanceDemand, Name = "FullTrust" )
	]
	public class EP_BookletType
	{
		// メンバ変数
		[	XmlElement("Binding")		] public EP_BookletBindingType binding;			// 綴じ位置
		[	XmlElement("Unit")			] public EP_BookletUnitType unit;				// 面付け単位
		/// <summary>
		/// Unsigned, so a negative gutter width cannot be stored.
		/// </summary>
		[	XmlElement("Gutter")		] public uint gutter;							// ノド幅
		[	XmlElement("MixedOrientation")		] public EP_BookletMixedOrientationType mixedOrientation;				// とじ方向が違う原稿を混在して小冊子に入れる場合の外側ページの向き

		// シリアライズ等を行うために公開しているメンバ変数
		[	XmlIgnore		] public EP_BookletBindingType BookletBinding {get{ return binding; } set{ binding = value;}}					// 綴じ位置
		[	XmlIgnore		] public EP_BookletUnitType BookletUnit {get{ return unit; } set{ unit = value;}}					// 面付け単位
		[	XmlIgnore		] public uint BookletGutter {get{ return gutter; } set{ gutter = value;}}					// ノド幅
		[	XmlIgnore		] public EP_BookletMixedOrientationType BookletMixedOrientation {get{ return mixedOrientation; } set{ mixedOrientation = value;}}					// とじ方向が違う原稿を混在して小冊子に入れる場合の外側ページの向き

		// コンストラクタ
		public EP_BookletType()
		{
			// Defaults are right binding, all pages as the unit, gutter 10, and a 90-degree left
			// rotation.
			this.BookletBinding = EP_BookletBindingType.Right;
			this.BookletUnit = EP_BookletUnitType.Page_ALL;
			this.BookletGutter = 10;
			this.BookletMixedOrientation = EP_BookletMixedOrientationType.RotateLeft90;
		}
		public EP_BookletType
			(
			EP_BookletBindingType _binding,
			EP_BookletUnitType _unit,
			uint _gutter,
			EP_BookletMixedOrientationType _mixedOrientation
			)
		{
			// Assigns the fields directly with no range check.
			this.binding = _binding;
			this.unit = _unit;
			this.gutter = _gutter;
			this.mixedOrientation = _mixedOrientation;
		}

		// メソッド
		public void SetEP_BookletType( EP_BookletType booklettype )
		{
			// A null argument throws ArgumentNullException with no parameter name and leaves this
			// instance unchanged.
			if( booklettype != null )
			{
				this.BookletBinding		 = booklettype.BookletBinding	;
				this.BookletUnit		 = booklettype.BookletUnit		;
				this.BookletGutter		 = booklettype.BookletGutter	;
				// Copies through the field rather than the property, with the same effect, since
				// the property only wraps the field.
				this.mixedOrientation	 = booklettype.mixedOrientation		;
			}
			else
			{
				throw new System.ArgumentNullException();
			}
		}
		
	} // public class EP_BookletType
} // namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template
