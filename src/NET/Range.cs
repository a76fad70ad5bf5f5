/*
 * Pairs a settable Min and Max of type T, with no ordering check between them.
 */
using System;

namespace Galberio.NET
{
	public class Range<T>
	{
		private T m_min;

		private T m_max;

		public T Min
		{
			get
			{
				return m_min;
			}
			set
			{
				m_min = value;
			}
		}

		public T Max
		{
			get
			{
				return m_max;
			}
			set
			{
				m_max = value;
			}
		}
	}
}
