/*
 * Stores a time span as nanoseconds; only the private constructor sets it.
 */
namespace Galberio.NET
{
	public struct Duration
	{
		private long m_nanoseconds;

		public long Nanoseconds
		{
			get
			{
				return m_nanoseconds;
			}
		}

		private Duration(long nanoseconds)
		{
			m_nanoseconds = nanoseconds;
		}
	}
}
