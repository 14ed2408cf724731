/*
 * Turns .NET event subscriptions on a COM player into COM connection-point registrations. The
 * constructor only keeps the player as an IConnectionPointContainer. The first add_ call, made
 * under the instance lock, runs Init, which looks up one connection point and starts a shared
 * helper list. Each add_ method advises a new sink helper on that connection point, stores the
 * returned cookie and one delegate on the helper, and appends it to the list. Each remove_ method
 * scans the list for the first helper whose matching delegate equals the handler and unadvises it;
 * when that helper was the last one of any kind, it releases the connection point and nulls both
 * fields so the next add_ starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace WMPLib {

#region Event Provider classes 
internal sealed partial class _WMPCoreEvents_EventProvider : _WMPCoreEvents_Event, IDisposable {
	/// <summary>
	/// Set once by the constructor's cast; Init asks it for the connection point. It is not
	/// released or reset anywhere here.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Holds one helper per successful add_ call, across all event kinds, in subscription order. It
	/// is null before the first Init and again after the last helper is removed, which is how
	/// remove_ methods tell that nothing is subscribed.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Set by Init on the first add_ call and set back to null, after ReleaseComObject, when the
	/// last helper is removed. The add_ methods test it to decide whether Init must run.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	/// <summary>
	/// Stores the player and does nothing else; the COM connection point is not requested until
	/// something subscribes.
	/// </summary>
	public _WMPCoreEvents_EventProvider(
	Object player){
		// A player that does not implement IConnectionPointContainer makes this cast throw
		// InvalidCastException here, at construction, rather than at the first subscription.
		m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(player));
	}
	/// <summary>
	/// Reuses the finalizer body for explicit disposal by invoking it directly, then tells the
	/// garbage collector not to run it again for this object.
	/// </summary>
	public void Dispose(){
		// GetMethod looks for an instance, non-public method named Finalize on this exact type;
		// Invoke gets null arguments because Finalize takes none.
		typeof(_WMPCoreEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		// Runs only after the finalizer body has completed, so a finalizer that throws leaves this
		// object still registered for finalization.
		System.GC.SuppressFinalize(this);
	}
	/// <summary>
	/// Called only from add_ methods, inside the lock, when m_ConnectionPoint is null. It requests
	/// the connection point for one fixed interface ID and then starts an empty helper list.
	/// </summary>
	private void Init(){
		// These 16 bytes form the interface ID requested from the container, in the order
		// System.Guid's byte-array constructor reads them.
		byte[] iidBytes = new byte [16] {0x96,0xca,0x4c,0xd8,0xe2,0xcc,0xd2,0x11,0x9e,0xcc,0x0,0x0,0xf8,0x8,0x59,0x81,};
		// Guid(byte[]) needs exactly 16 bytes and throws ArgumentException for any other length.
		System.Guid iid = new System.Guid(iidBytes);
		// Writes straight into the field. If this call throws, the next line is skipped and the
		// exception leaves through the add_ method that called Init.
		m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
		// Created only after the lookup returns, so the list exists from the first successful Init
		// until the last helper is removed.
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Subscribes handler by registering a new sink helper with the COM connection point. Each call
	/// makes its own helper and cookie, so adding the same handler twice gives two registrations,
	/// and removing them takes two remove_OpenStateChange calls.
	/// </summary>
	public void add_OpenStateChange(
	_WMPCoreEvents_OpenStateChangeEventHandler handler){
		// Records whether Monitor.Enter actually took the lock, so the finally block calls Exit
		// only in that case, even if Enter is interrupted by an exception.
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			// The first subscription of any kind, or the first one after the last helper was
			// removed, finds this null and runs Init.
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			// A helper carries a single delegate. Its other delegate fields stay null, and that is
			// what lets the remove_ methods of other events skip it.
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			// Advise registers the helper as a sink and returns a cookie for this registration. If
			// it throws, no cookie or delegate is stored and the list is left unchanged.
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			// The cookie is kept on the helper because Unadvise later needs this exact value to
			// end the registration.
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_OpenStateChangeDelegate = handler;
			// Appended only after Advise returned, so every list entry carries the cookie of its
			// own registration.
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Removes the first subscription whose OpenStateChange delegate equals handler, using delegate
	/// equality (same method and target). A handler that was never added, or a call made before any
	/// add_, changes nothing and throws nothing.
	/// </summary>
	public void remove_OpenStateChange(
	_WMPCoreEvents_OpenStateChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			// Null means Init has not run since construction or since the last helper was
			// released, so there is nothing to unsubscribe.
			if(m_aEventSinkHelpers != null)
			{
				// Read before any removal, so the test count == 1 below means the list held one
				// helper and is now empty.
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				// Scans the helpers of every event kind in subscription order. The loop stops at
				// the first match, so index and count are never used after RemoveAt has shifted
				// the list.
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Helpers made by other add_ methods have this field null and fail the first
					// test without calling Equals.
					if((sinkHelper.m_OpenStateChangeDelegate != null)
					&& (sinkHelper.m_OpenStateChangeDelegate.Equals(handler)))
					{
						// The entry leaves the list first, and then its stored cookie is passed to
						// Unadvise.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// The count covers all event kinds. With helpers [OpenStateChange, Error],
						// removing the first sees count 2 and keeps the connection point; a later
						// remove_Error sees count 1 and releases it.
						if(count == 1)
						{
							// Drops the runtime-callable wrapper's reference to the COM connection
							// point once no helper needs it.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Both fields go back to null together, so the next add_ of any kind
							// runs Init and gets a fresh connection point and list.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only one registration is removed per call; a handler that was added
						// twice still has one registration left after this call.
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Same sequence as the other add_ methods, but the handler is stored in
	/// m_PlayStateChangeDelegate. The new helper shares the single connection point and list with
	/// every other event kind.
	/// </summary>
	public void add_PlayStateChange(
	_WMPCoreEvents_PlayStateChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PlayStateChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Only helpers whose m_PlayStateChangeDelegate is non-null can match, so a subscription made
	/// through another add_ method is never removed here.
	/// </summary>
	public void remove_PlayStateChange(
	_WMPCoreEvents_PlayStateChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Example: list [OpenStateChange(h1), PlayStateChange(h2)] and handler h2.
					// Index 0 has a null PlayStateChange field and is skipped; index 1 matches,
					// and because count is 2 the connection point stays.
					if((sinkHelper.m_PlayStateChangeDelegate != null)
					&& (sinkHelper.m_PlayStateChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Holds the instance monitor for the whole call, so it cannot run in the middle of a remove_
	/// call that is releasing the connection point.
	/// </summary>
	public void add_AudioLanguageChange(
	_WMPCoreEvents_AudioLanguageChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_AudioLanguageChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [PlayStateChange, AudioLanguageChange(h), AudioLanguageChange(h)]. Count is 3,
	/// the match at index 1 is removed and unadvised, and the duplicate, now at index 1, stays
	/// registered.
	/// </summary>
	public void remove_AudioLanguageChange(
	_WMPCoreEvents_AudioLanguageChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_AudioLanguageChangeDelegate != null)
					&& (sinkHelper.m_AudioLanguageChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Right after Init the list is empty. This call makes it one entry long, so a matching
	/// remove_StatusChange straight afterwards would release the connection point.
	/// </summary>
	public void add_StatusChange(
	_WMPCoreEvents_StatusChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_StatusChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// When no helper matches, the loop simply runs to count and ends. The list and the connection
	/// point stay as they were.
	/// </summary>
	public void remove_StatusChange(
	_WMPCoreEvents_StatusChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_StatusChangeDelegate != null)
					&& (sinkHelper.m_StatusChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Advise runs before anything is recorded on the helper. The helper is appended only once it
	/// holds both its cookie and m_ScriptCommandDelegate.
	/// </summary>
	public void add_ScriptCommand(
	_WMPCoreEvents_ScriptCommandEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_ScriptCommandDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Unadvise gets the cookie stored on the matched helper; nothing about the handler itself is
	/// passed to the connection point.
	/// </summary>
	public void remove_ScriptCommand(
	_WMPCoreEvents_ScriptCommandEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_ScriptCommandDelegate != null)
					&& (sinkHelper.m_ScriptCommandDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// If Init or Advise throws, the finally block releases the lock and the exception reaches the
	/// caller of this accessor.
	/// </summary>
	public void add_NewStream(
	_WMPCoreEvents_NewStreamEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_NewStreamDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Passing null as handler never matches, because the stored delegate must be non-null before
	/// Equals is called on it.
	/// </summary>
	public void remove_NewStream(
	_WMPCoreEvents_NewStreamEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_NewStreamDelegate != null)
					&& (sinkHelper.m_NewStreamDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Every subscription, this one included, costs its own Advise call and its own cookie on the
	/// shared connection point.
	/// </summary>
	public void add_Disconnect(
	_WMPCoreEvents_DisconnectEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DisconnectDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// When this removes the only remaining helper, ReleaseComObject runs, and both
	/// m_ConnectionPoint and m_aEventSinkHelpers become null.
	/// </summary>
	public void remove_Disconnect(
	_WMPCoreEvents_DisconnectEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_DisconnectDelegate != null)
					&& (sinkHelper.m_DisconnectDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Locks on this instance. The lockTaken flag keeps the finally block from calling Exit on a
	/// monitor it never entered.
	/// </summary>
	public void add_Buffering(
	_WMPCoreEvents_BufferingEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_BufferingDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [Buffering(h)] and handler h. Count is 1, the helper at index 0 matches and is
	/// removed, Unadvise runs with its cookie, and then the connection point is released.
	/// </summary>
	public void remove_Buffering(
	_WMPCoreEvents_BufferingEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_BufferingDelegate != null)
					&& (sinkHelper.m_BufferingDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Reaches Init only when m_ConnectionPoint is null. Otherwise it advises on the connection
	/// point that an earlier subscription already found.
	/// </summary>
	public void add_Error(
	_WMPCoreEvents_ErrorEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_ErrorDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Matching uses Delegate.Equals, so a different delegate instance built from the same method
	/// and target still removes the subscription.
	/// </summary>
	public void remove_Error(
	_WMPCoreEvents_ErrorEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_ErrorDelegate != null)
					&& (sinkHelper.m_ErrorDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The helper is created inside the lock. Two threads subscribing at the same time each get
	/// their own helper and cookie, and these are appended one after the other.
	/// </summary>
	public void add_Warning(
	_WMPCoreEvents_WarningEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_WarningDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Removes at most one helper. index advances only past entries that do not match, and break
	/// ends the loop right after a removal.
	/// </summary>
	public void remove_Warning(
	_WMPCoreEvents_WarningEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_WarningDelegate != null)
					&& (sinkHelper.m_WarningDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// On an instance whose helpers were all removed earlier, m_ConnectionPoint is null again, so
	/// this call repeats the Init lookup before it advises.
	/// </summary>
	public void add_EndOfStream(
	_WMPCoreEvents_EndOfStreamEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_EndOfStreamDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Calling this a second time with a handler that was already removed finds no match and
	/// changes nothing, unless that handler had been added more than once.
	/// </summary>
	public void remove_EndOfStream(
	_WMPCoreEvents_EndOfStreamEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_EndOfStreamDelegate != null)
					&& (sinkHelper.m_EndOfStreamDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The stored cookie is the only link between this helper and its registration;
	/// remove_PositionChange hands it back to Unadvise.
	/// </summary>
	public void add_PositionChange(
	_WMPCoreEvents_PositionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PositionChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [PositionChange(h1), PositionChange(h2)] and handler h2. Index 0 fails Equals,
	/// index 1 matches and is unadvised, and count 2 keeps the connection point.
	/// </summary>
	public void remove_PositionChange(
	_WMPCoreEvents_PositionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_PositionChangeDelegate != null)
					&& (sinkHelper.m_PositionChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// m_MarkerHitDelegate is set only on the new helper. Helpers that already exist, even ones for
	/// the same handler, are left as they are.
	/// </summary>
	public void add_MarkerHit(
	_WMPCoreEvents_MarkerHitEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MarkerHitDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// If the list exists but is empty, count is 0, the loop body never runs, and nothing is
	/// unadvised or released.
	/// </summary>
	public void remove_MarkerHit(
	_WMPCoreEvents_MarkerHitEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MarkerHitDelegate != null)
					&& (sinkHelper.m_MarkerHitDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Only the delegate field set on the helper differs from the other add_ methods, and that
	/// field decides which remove_ method can find the helper later.
	/// </summary>
	public void add_DurationUnitChange(
	_WMPCoreEvents_DurationUnitChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DurationUnitChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The release test uses the list size before this removal, not the number of
	/// DurationUnitChange handlers still subscribed.
	/// </summary>
	public void remove_DurationUnitChange(
	_WMPCoreEvents_DurationUnitChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_DurationUnitChangeDelegate != null)
					&& (sinkHelper.m_DurationUnitChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// If Advise throws, the instance keeps whatever Init may have just set up, but no helper is
	/// added for this handler.
	/// </summary>
	public void add_CdromMediaChange(
	_WMPCoreEvents_CdromMediaChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CdromMediaChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [Error, CdromMediaChange(h)] and handler h. Count is 2, index 0 has a null
	/// m_CdromMediaChangeDelegate and is skipped, index 1 matches, and the connection point stays
	/// because count is not 1.
	/// </summary>
	public void remove_CdromMediaChange(
	_WMPCoreEvents_CdromMediaChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_CdromMediaChangeDelegate != null)
					&& (sinkHelper.m_CdromMediaChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Appends to the end of the list, so remove_PlaylistChange finds the older of two equal
	/// subscriptions first.
	/// </summary>
	public void add_PlaylistChange(
	_WMPCoreEvents_PlaylistChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PlaylistChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Unadvise and ReleaseComObject both run while the monitor is held, so no add_ call can advise
	/// on the connection point while it is being released.
	/// </summary>
	public void remove_PlaylistChange(
	_WMPCoreEvents_PlaylistChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_PlaylistChangeDelegate != null)
					&& (sinkHelper.m_PlaylistChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// When helpers of other kinds already exist, this skips Init and goes straight to creating and
	/// advising a new helper.
	/// </summary>
	public void add_CurrentPlaylistChange(
	_WMPCoreEvents_CurrentPlaylistChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CurrentPlaylistChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Before any add_ call, m_aEventSinkHelpers is null, so this returns at once without touching
	/// m_ConnectionPoint.
	/// </summary>
	public void remove_CurrentPlaylistChange(
	_WMPCoreEvents_CurrentPlaylistChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					// Every entry is appended by an add_ method as a _WMPCoreEvents_SinkHelper, so
					// this cast always succeeds.
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_CurrentPlaylistChangeDelegate != null)
					&& (sinkHelper.m_CurrentPlaylistChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Subscribes handler by storing it in m_CurrentPlaylistItemAvailableDelegate on a new helper
	/// registered with the shared connection point.
	/// </summary>
	public void add_CurrentPlaylistItemAvailable(
	_WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			// The initial 0 is replaced by the value Advise returns through its out parameter
			// before it is stored.
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CurrentPlaylistItemAvailableDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [CurrentPlaylistItemAvailable(h)] and handler h. Count is 1 and index 0
	/// matches, so after Unadvise the connection point is released and both fields are null.
	/// </summary>
	public void remove_CurrentPlaylistItemAvailable(
	_WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_CurrentPlaylistItemAvailableDelegate != null)
					&& (sinkHelper.m_CurrentPlaylistItemAvailableDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Init, Advise and Add all run under one lock, so add_ and remove_ calls on other threads see
	/// these steps as a single change.
	/// </summary>
	public void add_MediaChange(
	_WMPCoreEvents_MediaChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Looks only at m_MediaChangeDelegate. An equal handler subscribed through another add_ method
	/// stays registered.
	/// </summary>
	public void remove_MediaChange(
	_WMPCoreEvents_MediaChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaChangeDelegate != null)
					&& (sinkHelper.m_MediaChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Adding the same handler here twice gives two Advise registrations and two list entries, each
	/// with its own cookie.
	/// </summary>
	public void add_CurrentMediaItemAvailable(
	_WMPCoreEvents_CurrentMediaItemAvailableEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CurrentMediaItemAvailableDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [MediaChange, CurrentMediaItemAvailable(h), Error] and handler h. Index 1
	/// matches and is removed, the Error helper moves to index 1, and count 3 keeps the connection
	/// point.
	/// </summary>
	public void remove_CurrentMediaItemAvailable(
	_WMPCoreEvents_CurrentMediaItemAvailableEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_CurrentMediaItemAvailableDelegate != null)
					&& (sinkHelper.m_CurrentMediaItemAvailableDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The helper is advised before it is recorded in the list, so a list entry always has a cookie
	/// that Unadvise can use.
	/// </summary>
	public void add_CurrentItemChange(
	_WMPCoreEvents_CurrentItemChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CurrentItemChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// A removal that empties the list also discards it, so a later remove_ of any kind finds
	/// m_aEventSinkHelpers null and returns immediately.
	/// </summary>
	public void remove_CurrentItemChange(
	_WMPCoreEvents_CurrentItemChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_CurrentItemChangeDelegate != null)
					&& (sinkHelper.m_CurrentItemChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Subscribing here also keeps the connection point from being released by remove_ calls for
	/// other events while this helper remains.
	/// </summary>
	public void add_MediaCollectionChange(
	_WMPCoreEvents_MediaCollectionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaCollectionChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [MediaCollectionChange(h), MediaCollectionChange(h)] and handler h. Count is
	/// 2, index 0 is removed and unadvised, and the second registration stays.
	/// </summary>
	public void remove_MediaCollectionChange(
	_WMPCoreEvents_MediaCollectionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaCollectionChangeDelegate != null)
					&& (sinkHelper.m_MediaCollectionChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// After the last helper was released, this reaches Init and creates a new list; helpers
	/// released earlier are not kept.
	/// </summary>
	public void add_MediaCollectionAttributeStringAdded(
	_WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaCollectionAttributeStringAddedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The non-null test comes first, so Equals is never called on a missing delegate, and a null
	/// handler matches nothing.
	/// </summary>
	public void remove_MediaCollectionAttributeStringAdded(
	_WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaCollectionAttributeStringAddedDelegate != null)
					&& (sinkHelper.m_MediaCollectionAttributeStringAddedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Stores handler in m_MediaCollectionAttributeStringRemovedDelegate; this is the only field
	/// remove_MediaCollectionAttributeStringRemoved compares.
	/// </summary>
	public void add_MediaCollectionAttributeStringRemoved(
	_WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaCollectionAttributeStringRemovedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// With no match the monitor is still released by the finally block, and both fields stay as
	/// they were.
	/// </summary>
	public void remove_MediaCollectionAttributeStringRemoved(
	_WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaCollectionAttributeStringRemovedDelegate != null)
					&& (sinkHelper.m_MediaCollectionAttributeStringRemovedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// If Monitor.Enter throws before taking the lock, lockTaken stays false and the finally block
	/// skips Exit.
	/// </summary>
	public void add_MediaCollectionAttributeStringChanged(
	_WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaCollectionAttributeStringChangedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [StatusChange, MediaCollectionAttributeStringChanged(h)] and handler h. Index
	/// 1 matches, the list shrinks to one entry, and count 2 keeps the connection point.
	/// </summary>
	public void remove_MediaCollectionAttributeStringChanged(
	_WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaCollectionAttributeStringChangedDelegate != null)
					&& (sinkHelper.m_MediaCollectionAttributeStringChangedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Because the list and the connection point are shared, the first subscription to any event
	/// here pays for Init, and later ones only advise.
	/// </summary>
	public void add_PlaylistCollectionChange(
	_WMPCoreEvents_PlaylistCollectionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PlaylistCollectionChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Releasing happens only inside the match branch; a scan that finds nothing never releases the
	/// connection point, whatever the count.
	/// </summary>
	public void remove_PlaylistCollectionChange(
	_WMPCoreEvents_PlaylistCollectionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_PlaylistCollectionChangeDelegate != null)
					&& (sinkHelper.m_PlaylistCollectionChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Records the cookie on the helper before appending it, so a later removal has what Unadvise
	/// needs.
	/// </summary>
	public void add_PlaylistCollectionPlaylistAdded(
	_WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PlaylistCollectionPlaylistAddedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Scans from index 0, so among equal handlers the earliest subscription is removed first.
	/// </summary>
	public void remove_PlaylistCollectionPlaylistAdded(
	_WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_PlaylistCollectionPlaylistAddedDelegate != null)
					&& (sinkHelper.m_PlaylistCollectionPlaylistAddedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Uses the same connection point as every other subscription; nothing here is specific to this
	/// event apart from m_PlaylistCollectionPlaylistRemovedDelegate.
	/// </summary>
	public void add_PlaylistCollectionPlaylistRemoved(
	_WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PlaylistCollectionPlaylistRemovedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [PlaylistCollectionPlaylistRemoved(h)] and handler g not equal to h. Index 0
	/// fails Equals, the loop ends, and nothing is unadvised.
	/// </summary>
	public void remove_PlaylistCollectionPlaylistRemoved(
	_WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_PlaylistCollectionPlaylistRemovedDelegate != null)
					&& (sinkHelper.m_PlaylistCollectionPlaylistRemovedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Runs Init under the same lock as the later Advise, so two first subscriptions on different
	/// threads do not both run Init.
	/// </summary>
	public void add_PlaylistCollectionPlaylistSetAsDeleted(
	_WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_PlaylistCollectionPlaylistSetAsDeletedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// After a match, Unadvise ends this registration, and the helper keeps no place in the list.
	/// </summary>
	public void remove_PlaylistCollectionPlaylistSetAsDeleted(
	_WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_PlaylistCollectionPlaylistSetAsDeletedDelegate != null)
					&& (sinkHelper.m_PlaylistCollectionPlaylistSetAsDeletedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// A handler subscribed here stays registered until remove_ModeChange finds it; other remove_
	/// methods never compare m_ModeChangeDelegate.
	/// </summary>
	public void add_ModeChange(
	_WMPCoreEvents_ModeChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_ModeChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [ModeChange(h)] and handler h, with nothing else subscribed. Count is 1, so
	/// after Unadvise the connection point is released and the next add_ reruns Init.
	/// </summary>
	public void remove_ModeChange(
	_WMPCoreEvents_ModeChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_ModeChangeDelegate != null)
					&& (sinkHelper.m_ModeChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Exceptions from Advise propagate after the lock is released, and no list entry is created
	/// for this handler.
	/// </summary>
	public void add_MediaError(
	_WMPCoreEvents_MediaErrorEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaErrorDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Only one helper is unadvised per call, even when several MediaError subscriptions hold equal
	/// handlers.
	/// </summary>
	public void remove_MediaError(
	_WMPCoreEvents_MediaErrorEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaErrorDelegate != null)
					&& (sinkHelper.m_MediaErrorDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Each helper stores exactly one delegate; here it is m_OpenPlaylistSwitchDelegate, and the
	/// rest stay null.
	/// </summary>
	public void add_OpenPlaylistSwitch(
	_WMPCoreEvents_OpenPlaylistSwitchEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_OpenPlaylistSwitchDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Returns without effect when the list is null, which is the state both before the first
	/// subscription and after the last removal.
	/// </summary>
	public void remove_OpenPlaylistSwitch(
	_WMPCoreEvents_OpenPlaylistSwitchEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_OpenPlaylistSwitchDelegate != null)
					&& (sinkHelper.m_OpenPlaylistSwitchDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Subscribes handler on a new helper. If the connection point was released by an earlier
	/// removal, Init runs first to get it again.
	/// </summary>
	public void add_DomainChange(
	_WMPCoreEvents_DomainChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DomainChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [DomainChange(h), Warning]. Removing h sees count 2, takes index 0 and
	/// unadvises it, leaving [Warning] and the connection point in place.
	/// </summary>
	public void remove_DomainChange(
	_WMPCoreEvents_DomainChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_DomainChangeDelegate != null)
					&& (sinkHelper.m_DomainChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The helper is added to the list last, after Advise has returned and the cookie and delegate
	/// are set.
	/// </summary>
	public void add_StringCollectionChange(
	_WMPCoreEvents_StringCollectionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_StringCollectionChangeDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// The count == 1 test is shared with every other remove_ method, so the connection point is
	/// released only when no subscription of any kind remains.
	/// </summary>
	public void remove_StringCollectionChange(
	_WMPCoreEvents_StringCollectionChangeEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_StringCollectionChangeDelegate != null)
					&& (sinkHelper.m_StringCollectionChangeDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Adds one registration per call. Callers that subscribe the same handler repeatedly must
	/// unsubscribe it the same number of times.
	/// </summary>
	public void add_MediaCollectionMediaAdded(
	_WMPCoreEvents_MediaCollectionMediaAddedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaCollectionMediaAddedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Example: list [MediaCollectionMediaAdded(h1), MediaCollectionMediaAdded(h2)] and handler h1.
	/// Index 0 matches and is removed and unadvised, and h2 stays registered.
	/// </summary>
	public void remove_MediaCollectionMediaAdded(
	_WMPCoreEvents_MediaCollectionMediaAddedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaCollectionMediaAddedDelegate != null)
					&& (sinkHelper.m_MediaCollectionMediaAddedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Like every add_ method, it checks m_ConnectionPoint rather than the list to decide whether
	/// Init must run.
	/// </summary>
	public void add_MediaCollectionMediaRemoved(
	_WMPCoreEvents_MediaCollectionMediaRemovedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_ConnectionPoint == null)
			{
				Init();
			}
			_WMPCoreEvents_SinkHelper sinkHelper = new _WMPCoreEvents_SinkHelper();
			Int32 dwCookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_MediaCollectionMediaRemovedDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// When this removes the last helper, ReleaseComObject runs and both fields are cleared,
	/// leaving the instance ready for a fresh Init on the next subscription.
	/// </summary>
	public void remove_MediaCollectionMediaRemoved(
	_WMPCoreEvents_MediaCollectionMediaRemovedEventHandler handler){
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(this,ref lockTaken);
			if(m_aEventSinkHelpers != null)
			{
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while(index < count)
				{
					_WMPCoreEvents_SinkHelper sinkHelper = (_WMPCoreEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((sinkHelper.m_MediaCollectionMediaRemovedDelegate != null)
					&& (sinkHelper.m_MediaCollectionMediaRemovedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
			}
		}
		finally
		{
			if(lockTaken)
				System.Threading.Monitor.Exit(this);
		}
	}
}
#endregion


}
