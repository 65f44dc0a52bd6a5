/*
 * Connects .NET event subscriptions to a COM connection point. Every add, for any of the ten
 * events, creates a new __dalnorenBrowser_SinkHelper, advises it on the connection point and keeps
 * it, with its cookie, in one shared list. Init runs lazily on the first add, and again after the
 * last sink has been removed. It looks up the connection point by the GUID of __dalnorenBrowser on
 * the container given to the constructor. Each remove unadvises the first sink whose field for
 * that event equals the handler, and releases the connection point once the list is empty. Every
 * add and remove holds a Monitor lock on this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace galbeTix
{
	
	sealed partial class __dalnorenBrowser_EventProvider : galbeTix.__dalnorenBrowser_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor and kept for the object's whole life, so Init can look up the
		/// connection point again after it has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by all ten events and holding one sink per subscription, so its Count covers
		/// every event, not just one. It is null before the first Init and again after the last
		/// sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init runs and again after the last sink is removed. Each add accessor tests
		/// this field to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point and starts an empty sink list. If FindConnectionPoint throws,
		/// neither field is assigned, the caller's finally still releases the lock, and the next
		/// add tries Init again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// The interface ID of the event source on the container.
			System.Guid eventsGuid = typeof(galbeTix.__dalnorenBrowser).GUID;
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribing the same handler twice advises two sinks, so the handler runs twice per
		/// event until it has been removed twice.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_HTMLClickEventHandler HTMLClick
		{
			add
			{
				// Locking this instance serializes adds and removes across all ten events, because
				// they share the sink list and the connection point.
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						// Init is needed on the first subscription and again after the last sink
						// was removed, since both fields are null in those states.
						this.Init();
					}

					// Each subscription gets its own sink, which carries only this handler. Its
					// other nine delegate fields stay null, so calls it receives for those events
					// do nothing.
					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					// Advise registers the sink with the COM source and returns its cookie. If
					// Advise throws, the sink never reaches the list, and finally still releases
					// the lock.
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					// The cookie is stored on the sink so that remove can Unadvise exactly this
					// connection.
					sinkHelper.m_dwCookie = cookie;
					// The delegate is set after Advise, so an event the source fires in between
					// finds this field still null and is ignored.
					sinkHelper.m_HTMLClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			// Removing a handler that was never added, or removing after the list has been
			// cleared, does nothing.
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						// count is read before RemoveAt, so count == 1 means this sink was the
						// only one in the list for any event. For example, with three sinks
						// advised, removing one leaves two and keeps the connection point.
						// Removing the last one releases it.
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							// Delegate Equals compares target and method, so a different delegate
							// instance for the same method on the same target still matches. Only
							// this event's field is compared, so sinks advised for other events
							// are skipped.
							if((sinkHelper.m_HTMLClickDelegate != null) && sinkHelper.m_HTMLClickDelegate.Equals(value))
							{
								// The sink leaves the list before Unadvise runs, so if Unadvise
								// throws it is already gone from the list.
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									// Releases the runtime callable wrapper for the connection
									// point. Setting both fields to null makes the next add run
									// Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								// Stopping at the first match avoids indexing past the shortened
								// list. A handler added twice needs two removes.
								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same add and remove pattern as HTMLClick but matches on
		/// m_HTMLRightClickDelegate. A sink advised here never calls an HTMLClick handler.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_HTMLRightClickEventHandler HTMLRightClick
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Runs whenever no connection point is held, whichever event subscribed first.
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					// Only this field is set, so this sink responds to HTMLRightClick alone.
					sinkHelper.m_HTMLRightClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						// Count spans sinks for every event, so a remove here can release the
						// connection point only when no other event still has a subscriber.
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							if((sinkHelper.m_HTMLRightClickDelegate != null) && sinkHelper.m_HTMLRightClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Handlers get the menu item's name, index and checked and enabled flags by reference
		/// through the sink, and may change them.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_CustomMenuClickEventHandler CustomMenuClick
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					// Stored only after a successful Advise, like every other event's delegate.
					sinkHelper.m_CustomMenuClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							// A CustomMenuClick handler that was never added finds no match here
							// and leaves the list and the connection point untouched.
							if((sinkHelper.m_CustomMenuClickDelegate != null) && sinkHelper.m_CustomMenuClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Parameterless event, advised and removed like the others.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_CustomMenuBeforeClickEventHandler CustomMenuBeforeClick
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_CustomMenuBeforeClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							if((sinkHelper.m_CustomMenuBeforeClickDelegate != null) && sinkHelper.m_CustomMenuBeforeClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								// The cookie comes from the Advise call for this same sink, so
								// only this sink's connection ends.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The br_Format argument passes by reference from the source, through the sink, to the
		/// handler.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_ClipboardCopyCompletedEventHandler ClipboardCopyCompleted
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ClipboardCopyCompletedDelegate = value;
					// The list grows by one sink per add, whichever event it serves.
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							if((sinkHelper.m_ClipboardCopyCompletedDelegate != null) && sinkHelper.m_ClipboardCopyCompletedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Parameterless event, advised and removed like the others.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_ClipboardCopyBeforeBeginEventHandler ClipboardCopyBeforeBegin
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ClipboardCopyBeforeBeginDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							if((sinkHelper.m_ClipboardCopyBeforeBeginDelegate != null) && sinkHelper.m_ClipboardCopyBeforeBeginDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									// Reached only when this was the last sink of all events.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Handlers receive the error number and description by reference.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_ViewerErrorEventHandler ViewerError
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ViewerErrorDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							// Matches only ViewerError handlers, and only the first equal one.
							if((sinkHelper.m_ViewerErrorDelegate != null) && sinkHelper.m_ViewerErrorDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Handlers receive the failing URL string by reference.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_NavigateErrorEventHandler NavigateError
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_NavigateErrorDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							if((sinkHelper.m_NavigateErrorDelegate != null) && sinkHelper.m_NavigateErrorDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									// After this the list is null, and later removes skip straight
									// to the finally.
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Handlers receive the link URL, protocol and target strings by reference.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_HTMLLinkClickEventHandler HTMLLinkClick
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_HTMLLinkClickDelegate = value;
					// Keeps the sink reachable from the provider, so remove can find it and its
					// cookie.
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							if((sinkHelper.m_HTMLLinkClickDelegate != null) && sinkHelper.m_HTMLLinkClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// On this class Focus is an event, not a method. The sink's Focus method invokes handlers
		/// added here.
		/// </summary>
		public event galbeTix.__dalnorenBrowser_FocusEventHandler Focus
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_ConnectionPoint == null)
					{
						this.Init();
					}

					galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = new galbeTix.__dalnorenBrowser_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_FocusDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if(this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						for(int i = 0;i < count;i++)
						{
							galbeTix.__dalnorenBrowser_SinkHelper sinkHelper = (galbeTix.__dalnorenBrowser_SinkHelper)this.m_aEventSinkHelpers[i];
							// Matches only Focus handlers, and only the first equal one.
							if((sinkHelper.m_FocusDelegate != null) && sinkHelper.m_FocusDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

						}

					}

				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer. No connection point lookup happens until the first add.
		/// </summary>
		public __dalnorenBrowser_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Calls ReleaseEventSinks, then tells the runtime not to run this object's finalizer.
		/// </summary>
		public void Dispose()
		{
			this.ReleaseEventSinks();
			System.GC.SuppressFinalize(this);
		}
	}
}
