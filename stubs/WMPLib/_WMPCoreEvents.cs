// Stand-in for the part of Windows Media Player's interop library (WMPLib) that
// src/WMPLib/_WMPCoreEvents_EventProvider.cs and MenuWindow use; the real library comes with
// Windows Media Player, which no registry serves. Only the members that callers use are here, and only PlayStateChange is
// raised, so the other delegates take no parameters.
using System.Runtime.InteropServices;

namespace WMPLib
{
	/// <summary>
	/// The player's transport controls (Ctlcontrols), with the position in seconds.
	/// </summary>
	public interface IWMPControls
	{
		void play();
		double currentPosition { get; set; }
	}

	/// <summary>
	/// The core event interface that the player calls on each advised sink.
	/// </summary>
	[Guid("D84CCA96-CCE2-11D2-9ECC-0000F8085981")]
	public interface _WMPCoreEvents
	{
		void PlayStateChange(int NewState);
	}

	/// <summary>
	/// The events of the core event interface, as the event provider offers them.
	/// </summary>
	public interface _WMPCoreEvents_Event
	{
		/// <summary>
		/// The real interop library offers PlayStateChange on this interface as an event, attached
		/// with +=, whereas this stub offers a plain add_PlayStateChange method and no way to
		/// detach a handler.
		/// </summary>
		void add_PlayStateChange(_WMPCoreEvents_PlayStateChangeEventHandler handler);
	}

	/// <summary>
	/// One sink per handler that the event provider advises: it holds the handler and the cookie of
	/// its connection.
	/// </summary>
	public sealed class _WMPCoreEvents_SinkHelper : _WMPCoreEvents
	{
		public int m_dwCookie;
		public _WMPCoreEvents_OpenStateChangeEventHandler m_OpenStateChangeDelegate;
		public _WMPCoreEvents_PlayStateChangeEventHandler m_PlayStateChangeDelegate;
		public _WMPCoreEvents_AudioLanguageChangeEventHandler m_AudioLanguageChangeDelegate;
		public _WMPCoreEvents_StatusChangeEventHandler m_StatusChangeDelegate;
		public _WMPCoreEvents_ScriptCommandEventHandler m_ScriptCommandDelegate;
		public _WMPCoreEvents_NewStreamEventHandler m_NewStreamDelegate;
		public _WMPCoreEvents_DisconnectEventHandler m_DisconnectDelegate;
		public _WMPCoreEvents_BufferingEventHandler m_BufferingDelegate;
		public _WMPCoreEvents_ErrorEventHandler m_ErrorDelegate;
		public _WMPCoreEvents_WarningEventHandler m_WarningDelegate;
		public _WMPCoreEvents_EndOfStreamEventHandler m_EndOfStreamDelegate;
		public _WMPCoreEvents_PositionChangeEventHandler m_PositionChangeDelegate;
		public _WMPCoreEvents_MarkerHitEventHandler m_MarkerHitDelegate;
		public _WMPCoreEvents_DurationUnitChangeEventHandler m_DurationUnitChangeDelegate;
		public _WMPCoreEvents_CdromMediaChangeEventHandler m_CdromMediaChangeDelegate;
		public _WMPCoreEvents_PlaylistChangeEventHandler m_PlaylistChangeDelegate;
		public _WMPCoreEvents_CurrentPlaylistChangeEventHandler m_CurrentPlaylistChangeDelegate;
		public _WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler m_CurrentPlaylistItemAvailableDelegate;
		public _WMPCoreEvents_MediaChangeEventHandler m_MediaChangeDelegate;
		public _WMPCoreEvents_CurrentMediaItemAvailableEventHandler m_CurrentMediaItemAvailableDelegate;
		public _WMPCoreEvents_CurrentItemChangeEventHandler m_CurrentItemChangeDelegate;
		public _WMPCoreEvents_MediaCollectionChangeEventHandler m_MediaCollectionChangeDelegate;
		public _WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler m_MediaCollectionAttributeStringAddedDelegate;
		public _WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler m_MediaCollectionAttributeStringRemovedDelegate;
		public _WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler m_MediaCollectionAttributeStringChangedDelegate;
		public _WMPCoreEvents_PlaylistCollectionChangeEventHandler m_PlaylistCollectionChangeDelegate;
		public _WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler m_PlaylistCollectionPlaylistAddedDelegate;
		public _WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler m_PlaylistCollectionPlaylistRemovedDelegate;
		public _WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler m_PlaylistCollectionPlaylistSetAsDeletedDelegate;
		public _WMPCoreEvents_ModeChangeEventHandler m_ModeChangeDelegate;
		public _WMPCoreEvents_MediaErrorEventHandler m_MediaErrorDelegate;
		public _WMPCoreEvents_OpenPlaylistSwitchEventHandler m_OpenPlaylistSwitchDelegate;
		public _WMPCoreEvents_DomainChangeEventHandler m_DomainChangeDelegate;
		public _WMPCoreEvents_StringCollectionChangeEventHandler m_StringCollectionChangeDelegate;
		public _WMPCoreEvents_MediaCollectionMediaAddedEventHandler m_MediaCollectionMediaAddedDelegate;
		public _WMPCoreEvents_MediaCollectionMediaRemovedEventHandler m_MediaCollectionMediaRemovedDelegate;

		public void PlayStateChange(int NewState)
		{
			if (m_PlayStateChangeDelegate != null)
			{
				m_PlayStateChangeDelegate(NewState);
			}
		}
	}

	/// <summary>
	/// In the real library several of these delegates take arguments, for example OpenStateChange
	/// takes the new state as an int, Buffering a bool and PositionChange the old and new positions
	/// as doubles, whereas here every one but PlayStateChange takes none.
	/// </summary>
	public delegate void _WMPCoreEvents_OpenStateChangeEventHandler();
	public delegate void _WMPCoreEvents_PlayStateChangeEventHandler(int NewState);
	public delegate void _WMPCoreEvents_AudioLanguageChangeEventHandler();
	public delegate void _WMPCoreEvents_StatusChangeEventHandler();
	public delegate void _WMPCoreEvents_ScriptCommandEventHandler();
	public delegate void _WMPCoreEvents_NewStreamEventHandler();
	public delegate void _WMPCoreEvents_DisconnectEventHandler();
	public delegate void _WMPCoreEvents_BufferingEventHandler();
	public delegate void _WMPCoreEvents_ErrorEventHandler();
	public delegate void _WMPCoreEvents_WarningEventHandler();
	public delegate void _WMPCoreEvents_EndOfStreamEventHandler();
	public delegate void _WMPCoreEvents_PositionChangeEventHandler();
	public delegate void _WMPCoreEvents_MarkerHitEventHandler();
	public delegate void _WMPCoreEvents_DurationUnitChangeEventHandler();
	public delegate void _WMPCoreEvents_CdromMediaChangeEventHandler();
	public delegate void _WMPCoreEvents_PlaylistChangeEventHandler();
	public delegate void _WMPCoreEvents_CurrentPlaylistChangeEventHandler();
	public delegate void _WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler();
	public delegate void _WMPCoreEvents_MediaChangeEventHandler();
	public delegate void _WMPCoreEvents_CurrentMediaItemAvailableEventHandler();
	public delegate void _WMPCoreEvents_CurrentItemChangeEventHandler();
	public delegate void _WMPCoreEvents_MediaCollectionChangeEventHandler();
	public delegate void _WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler();
	public delegate void _WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler();
	public delegate void _WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler();
	public delegate void _WMPCoreEvents_PlaylistCollectionChangeEventHandler();
	public delegate void _WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler();
	public delegate void _WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler();
	public delegate void _WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler();
	public delegate void _WMPCoreEvents_ModeChangeEventHandler();
	public delegate void _WMPCoreEvents_MediaErrorEventHandler();
	public delegate void _WMPCoreEvents_OpenPlaylistSwitchEventHandler();
	public delegate void _WMPCoreEvents_DomainChangeEventHandler();
	public delegate void _WMPCoreEvents_StringCollectionChangeEventHandler();
	public delegate void _WMPCoreEvents_MediaCollectionMediaAddedEventHandler();
	public delegate void _WMPCoreEvents_MediaCollectionMediaRemovedEventHandler();
}
