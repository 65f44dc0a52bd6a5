namespace galbeTix
{
	sealed partial class __dalnorenBrowser_EventProvider
	{
		~__dalnorenBrowser_EventProvider()
		{
			// A finalizer must not throw; a connection point that is already gone leaves nothing to release.
			try
			{
				this.ReleaseEventSinks();
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Unadvises every sink still in the list, then releases the connection point and clears both
		/// fields, as the last remove does.
		/// </summary>
		private void ReleaseEventSinks()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(this.m_ConnectionPoint != null)
				{
					foreach(galbeTix.__dalnorenBrowser_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}

					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
