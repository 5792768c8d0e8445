using System;

namespace Selvetix.Tally.DataInfo
{
	/// <summary>
	/// 日志信息体
	/// </summary>
	[Serializable]
	public sealed class NoteInfo
	{
		#region Private attribute
		
		/// <summary>
		/// 日志时间
		/// </summary>
		private DateTime noteTime;
		/// <summary>
		/// 日志标题
		/// </summary>
		private string title;
		/// <summary>
		/// RTF格式的文本
		/// </summary>
		private string rtfBody;
		/// <summary>
		/// 纯文本串
		/// </summary>
		private string text;
		/// <summary>
		/// 提示
		/// </summary>
		private bool isAwoke;
		#endregion

		/// <summary>
		/// 获取与设置日志时间
		/// 处理过：只取日期部分（时间归零）
		/// </summary>
		public DateTime NoteTime
		{
			// Returns only the date part, so a stored 14:30 reads back as midnight of that day;
			// the full value is kept in the field.
			get
			{
				return this.noteTime.Date;
			}
			set
			{
				// Stored unchanged, time included; trimming happens only on read, so equality
				// tests against the field and the property can differ.
				this.noteTime = value;
			}
		}
		/// <summary>
		/// 获取与设置日志标题
		/// </summary>
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}
		/// <summary>
		/// 获取与设置RTF格式正文
		/// </summary>
		public string RtfBody
		{
			get
			{
				return rtfBody;
			}
			set
			{
				rtfBody = value;
			}
		}
		/// <summary>
		/// 获取与设置纯文本正文
		/// </summary>
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}
		/// <summary>
		/// 提示选项
		/// </summary>
		public bool IsAwoke
		{
			get
			{
				return isAwoke;
			}
			// When true the note is flagged for a reminder; default is false.
			set
			{
				isAwoke = value;
			}
		}
	}
}
