/*
 * Holds one member record as a mutable, serializable object whose properties read and write
 * private fields with no checks or conversion.
 */
using System;
namespace CovnerToSystem.Model
{
	/// <summary>
	/// member:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class member
	{
		/// <summary>
		/// Sets nothing, so id starts at 0 and every other field starts as null until a caller
		/// assigns it.
		/// </summary>
		public member()
		{}
		#region Model
		/// <summary>
		/// Because the class is marked Serializable, field-based serializers write these private
		/// fields, so renaming them changes the serialized form.
		/// </summary>
		private int _id;
		private string _membername;
		private string _password;
		/// <summary>
		/// The two times and enabled are nullable, so a missing value stays null and is not
		/// confused with 0 or DateTime.MinValue.
		/// </summary>
		private DateTime? _createtime;
		private DateTime? _updatetime;
		private int? _enabled;
		private string _qqname;
		private string _phonename;
		private string _emailname;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string memberName
		{
			set{ _membername=value;}
			get{return _membername;}
		}
		public string passWord
		{
			set{ _password=value;}
			get{return _password;}
		}
		public DateTime? createTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public DateTime? updateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		public int? enabled
		{
			set{ _enabled=value;}
			get{return _enabled;}
		}
		public string qqName
		{
			set{ _qqname=value;}
			get{return _qqname;}
		}
		public string phoneName
		{
			set{ _phonename=value;}
			get{return _phonename;}
		}
		public string emailName
		{
			set{ _emailname=value;}
			get{return _emailname;}
		}
		#endregion Model

	}
}
