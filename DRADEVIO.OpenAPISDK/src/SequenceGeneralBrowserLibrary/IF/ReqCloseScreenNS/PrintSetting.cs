/*
 * Groups fourteen optional print options, each held as its own object and each null when not
 * given. Clone creates an empty instance and fills in only the options present in the source,
 * using their Clone methods, so absent options stay null in the copy. Equals walks the options in
 * field order. It returns false at the first option where exactly one side is null, or where both
 * are set and that option's Equals reports a difference; two nulls count as equal. The properties
 * are plain field accessors that accept null.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class PrintSetting
	{
		/// <summary>
		/// Each field from here through m_OutTray holds an independent option object; null means
		/// that option was not specified.
		/// </summary>
		private Copies m_Copies;
		private MediaSource m_MediaSource;
		private Duplex m_Duplex;
		private Color m_Color;
		private Bind m_Bind;
		private Staple m_Staple;
		private Punch m_Punch;
		private Assortment m_Assortment;
		private OutputStyle m_OutputStyle;
		private PageStamp m_PageStamp;
		private DateStamp m_DateStamp;
		private Jimon m_Jimon;
		private Paperfold m_Paperfold;
		private OutTray m_OutTray;
		/// <summary>
		/// With every option null, an instance means that no print options are set, and Equals
		/// finds it equal to any other instance with none set.
		/// </summary>
		public PrintSetting()
		{
			m_Copies = null;
			m_MediaSource = null;
			m_Duplex = null;
			m_Color = null;
			m_Bind = null;
			m_Staple = null;
			m_Punch = null;
			m_Assortment = null;
			m_OutputStyle = null;
			m_PageStamp = null;
			m_DateStamp = null;
			m_Jimon = null;
			m_Paperfold = null;
			m_OutTray = null;
		}
		public PrintSetting Clone()
		{
			// Starts from the all-null constructor, so any option not copied below stays absent in
			// the result.
			PrintSetting _PrintSetting = new PrintSetting();
			// Each Clone call is guarded because calling it on a null option would throw
			// NullReferenceException; skipping it keeps the copy's option null.
			if(m_Copies != null)
			{
				_PrintSetting.Copies = m_Copies.Clone();
			}
			if(m_MediaSource != null)
			{
				_PrintSetting.MediaSource = m_MediaSource.Clone();
			}
			if(m_Duplex != null)
			{
				_PrintSetting.Duplex = m_Duplex.Clone();
			}
			if(m_Color != null)
			{
				_PrintSetting.Color = m_Color.Clone();
			}
			if(m_Bind != null)
			{
				_PrintSetting.Bind = m_Bind.Clone();
			}
			if(m_Staple != null)
			{
				_PrintSetting.Staple = m_Staple.Clone();
			}
			if(m_Punch != null)
			{
				_PrintSetting.Punch = m_Punch.Clone();
			}
			if(m_Assortment != null)
			{
				_PrintSetting.Assortment = m_Assortment.Clone();
			}
			if(m_OutputStyle != null)
			{
				_PrintSetting.OutputStyle = m_OutputStyle.Clone();
			}
			if(m_PageStamp != null)
			{
				_PrintSetting.PageStamp = m_PageStamp.Clone();
			}
			if(m_DateStamp != null)
			{
				_PrintSetting.DateStamp = m_DateStamp.Clone();
			}
			if(m_Jimon != null)
			{
				_PrintSetting.Jimon = m_Jimon.Clone();
			}
			if(m_Paperfold != null)
			{
				_PrintSetting.Paperfold = m_Paperfold.Clone();
			}
			if(m_OutTray != null)
			{
				_PrintSetting.OutTray = m_OutTray.Clone();
			}
			return _PrintSetting;
		}
		/// <summary>
		/// This overloads Equals for PrintSetting only; object.Equals(object) and GetHashCode are
		/// not overridden, so hashed collections still compare by reference. The order of the
		/// checks only decides which option ends the walk early, not the final result.
		/// </summary>
		public bool Equals(PrintSetting obj)
		{
			if(obj == null)
			{
				return false;
			}
			// True when exactly one side has Copies, because a set option never equals a missing
			// one.
			if(m_Copies == null && obj.Copies != null || m_Copies != null && obj.Copies == null)
			{
				return false;
			}
			// With both sides present the result depends on Copies.Equals; the same two-step
			// pattern repeats for each remaining option.
			if(m_Copies != null && obj.Copies != null)
			{
				if(m_Copies.Equals(obj.Copies) == false)
				{
					return false;
				}
			}
			if(m_MediaSource == null && obj.MediaSource != null || m_MediaSource != null && obj.MediaSource == null)
			{
				return false;
			}
			if(m_MediaSource != null && obj.MediaSource != null)
			{
				if(m_MediaSource.Equals(obj.MediaSource) == false)
				{
					return false;
				}
			}
			if(m_Duplex == null && obj.Duplex != null || m_Duplex != null && obj.Duplex == null)
			{
				return false;
			}
			if(m_Duplex != null && obj.Duplex != null)
			{
				if(m_Duplex.Equals(obj.Duplex) == false)
				{
					return false;
				}
			}
			if(m_Color == null && obj.Color != null || m_Color != null && obj.Color == null)
			{
				return false;
			}
			if(m_Color != null && obj.Color != null)
			{
				if(m_Color.Equals(obj.Color) == false)
				{
					return false;
				}
			}
			if(m_Bind == null && obj.Bind != null || m_Bind != null && obj.Bind == null)
			{
				return false;
			}
			if(m_Bind != null && obj.Bind != null)
			{
				if(m_Bind.Equals(obj.Bind) == false)
				{
					return false;
				}
			}
			if(m_Staple == null && obj.Staple != null || m_Staple != null && obj.Staple == null)
			{
				return false;
			}
			if(m_Staple != null && obj.Staple != null)
			{
				if(m_Staple.Equals(obj.Staple) == false)
				{
					return false;
				}
			}
			if(m_Punch == null && obj.Punch != null || m_Punch != null && obj.Punch == null)
			{
				return false;
			}
			if(m_Punch != null && obj.Punch != null)
			{
				if(m_Punch.Equals(obj.Punch) == false)
				{
					return false;
				}
			}
			if(m_Assortment == null && obj.Assortment != null || m_Assortment != null && obj.Assortment == null)
			{
				return false;
			}
			if(m_Assortment != null && obj.Assortment != null)
			{
				if(m_Assortment.Equals(obj.Assortment) == false)
				{
					return false;
				}
			}
			if(m_OutputStyle == null && obj.OutputStyle != null || m_OutputStyle != null && obj.OutputStyle == null)
			{
				return false;
			}
			if(m_OutputStyle != null && obj.OutputStyle != null)
			{
				if(m_OutputStyle.Equals(obj.OutputStyle) == false)
				{
					return false;
				}
			}
			if(m_PageStamp == null && obj.PageStamp != null || m_PageStamp != null && obj.PageStamp == null)
			{
				return false;
			}
			if(m_PageStamp != null && obj.PageStamp != null)
			{
				if(m_PageStamp.Equals(obj.PageStamp) == false)
				{
					return false;
				}
			}
			if(m_DateStamp == null && obj.DateStamp != null || m_DateStamp != null && obj.DateStamp == null)
			{
				return false;
			}
			if(m_DateStamp != null && obj.DateStamp != null)
			{
				if(m_DateStamp.Equals(obj.DateStamp) == false)
				{
					return false;
				}
			}
			if(m_Jimon == null && obj.Jimon != null || m_Jimon != null && obj.Jimon == null)
			{
				return false;
			}
			if(m_Jimon != null && obj.Jimon != null)
			{
				if(m_Jimon.Equals(obj.Jimon) == false)
				{
					return false;
				}
			}
			if(m_Paperfold == null && obj.Paperfold != null || m_Paperfold != null && obj.Paperfold == null)
			{
				return false;
			}
			if(m_Paperfold != null && obj.Paperfold != null)
			{
				if(m_Paperfold.Equals(obj.Paperfold) == false)
				{
					return false;
				}
			}
			if(m_OutTray == null && obj.OutTray != null || m_OutTray != null && obj.OutTray == null)
			{
				return false;
			}
			if(m_OutTray != null && obj.OutTray != null)
			{
				if(m_OutTray.Equals(obj.OutTray) == false)
				{
					return false;
				}
			}
			// All fourteen options matched pairwise, either both null or equal by their own
			// Equals.
			return true;
		}
		public Copies Copies
		{
			// The setter stores the reference as given, so the caller and this instance share the
			// option object; use Clone to get an independent copy.
			set
			{
				m_Copies = value;
			}
			get
			{
				return m_Copies;
			}
		}
		public MediaSource MediaSource
		{
			set
			{
				m_MediaSource = value;
			}
			get
			{
				return m_MediaSource;
			}
		}
		public Duplex Duplex
		{
			set
			{
				m_Duplex = value;
			}
			get
			{
				return m_Duplex;
			}
		}
		public Color Color
		{
			set
			{
				m_Color = value;
			}
			get
			{
				return m_Color;
			}
		}
		public Bind Bind
		{
			set
			{
				m_Bind = value;
			}
			get
			{
				return m_Bind;
			}
		}
		public Staple Staple
		{
			set
			{
				m_Staple = value;
			}
			get
			{
				return m_Staple;
			}
		}
		public Punch Punch
		{
			set
			{
				m_Punch = value;
			}
			get
			{
				return m_Punch;
			}
		}
		public Assortment Assortment
		{
			set
			{
				m_Assortment = value;
			}
			get
			{
				return m_Assortment;
			}
		}
		public OutputStyle OutputStyle
		{
			set
			{
				m_OutputStyle = value;
			}
			get
			{
				return m_OutputStyle;
			}
		}
		public PageStamp PageStamp
		{
			set
			{
				m_PageStamp = value;
			}
			get
			{
				return m_PageStamp;
			}
		}
		public DateStamp DateStamp
		{
			set
			{
				m_DateStamp = value;
			}
			get
			{
				return m_DateStamp;
			}
		}
		public Jimon Jimon
		{
			set
			{
				m_Jimon = value;
			}
			get
			{
				return m_Jimon;
			}
		}
		public Paperfold Paperfold
		{
			set
			{
				m_Paperfold = value;
			}
			get
			{
				return m_Paperfold;
			}
		}
		public OutTray OutTray
		{
			set
			{
				m_OutTray = value;
			}
			get
			{
				return m_OutTray;
			}
		}
	}
}
