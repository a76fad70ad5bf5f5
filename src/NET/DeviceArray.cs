/*
 * Exposes a device array by forwarding size, shape, stride, pointer and host-copy calls unchanged
 * to a wrapper object. The wrapper comes in through the internal constructor, and this class owns
 * it from then on. Disposal calls the wrapper's Dispose if it has one, drops the reference and
 * sets the disposed flag. The field is null after disposal, so every forwarding member needs an
 * undisposed instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
	public sealed class DeviceArray<NETFormat> : IDisposable
	{
		private IDeviceArrayWrapper<NETFormat> m_pClass;
		private bool m_isDisposed;

		public ulong Size
		{
			get { return m_pClass.Size; }
		}

		public ulong SizeInBytes
		{
			get { return m_pClass.SizeInBytes; }
		}

		public ComputeBackend Backend
		{
			get { return m_pClass.Backend; }
		}

		public bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_pClass.IsValid;
			}
		}

		public bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return m_pClass.IsEmpty; }
		}

		public bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_isDisposed;
			}
		}

		internal DeviceArray(IDeviceArrayWrapper<NETFormat> wrapper)
		{
			m_isDisposed = false;
			m_pClass = wrapper;
		}

		/// <summary>
		/// Returns early once disposed, so repeated Dispose calls release the wrapper only once.
		/// </summary>
		private void Destroy()
		{
			if (m_isDisposed)
			{
				return;
			}
			IDisposable disposable = m_pClass as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			m_pClass = null;
			m_isDisposed = true;
		}

		public int[] Shape()
		{
			return m_pClass.Shape();
		}
		public int[] Strides()
		{
			return m_pClass.Strides();
		}
		public int[] StridesInBytes()
		{
			return m_pClass.StridesInBytes();
		}
		public IntPtr DevicePointer()
		{
			return m_pClass.DevicePointer();
		}
		public NETFormat[,] ToArray2D(StreamOrQueue streamOrQueue)
		{
			return m_pClass.ToArray2D(streamOrQueue);
		}
		public NETFormat[] ToArray1D(StreamOrQueue streamOrQueue)
		{
			return m_pClass.ToArray1D(streamOrQueue);
		}
		public void CopyToHost(IntPtr destination, ulong sizeInBytes, StreamOrQueue streamOrQueue)
		{
			m_pClass.CopyToHost(destination, sizeInBytes, streamOrQueue);
		}
		/// <summary>
		/// Builds a second DeviceArray around the wrapper's Clone result. That new object owns the
		/// clone and disposes it independently of this one.
		/// </summary>
		public DeviceArray<NETFormat> ShallowCopy()
		{
			return new DeviceArray<NETFormat>(m_pClass.Clone());
		}

		/// <summary>
		/// Only a true argument releases the wrapper; false does nothing.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
