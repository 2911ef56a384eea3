/*
 * Wraps a NetWorkLink client socket for a Windows Forms tool. The constructor creates the link and
 * starts a 10 ms UI timer whose tick pumps Update and, while a session id is held, sends an active
 * ping every ten seconds. Connection events from the base class store the session id and are
 * passed on to the delegate given to SetLinkDele. SendMsg sends nothing and Disconnect does
 * nothing until OnConnect has stored an id.
 */
using System;
using FengShenProtocolClient;
using FengShenProtocolClient.FengShenRequest;


namespace ManageTool
{
	public class SocketLink : ServerUtility.NetWorkLink
	{
        private static SocketLink _instance;

        public static SocketLink Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }

		/// <summary>
		/// -1 means no session; OnConnect stores the id and Disconnect puts -1 back.
		/// </summary>
		private short		_sid		= -1;
		private ILinkDele	_linkDele;

		private bool _shutdown			= true;
		private System.Threading.Thread		_updateThread;
		private System.Windows.Forms.Timer	_updateTimer;
		private System.DateTime				_lastPing		= System.DateTime.Now;

		public SocketLink()
		{
			Create("0.0.0.0", 0, 1024);
			_shutdown			= false;
			
			// Update timer
			_updateTimer		= new System.Windows.Forms.Timer();
			_updateTimer.Tick	+= new EventHandler(SocketUpdateTimerTick);
			_updateTimer.Interval = 10;
			_updateTimer.Start();
		}

		/// <summary>
		/// After this, timer ticks do no work and the thread loop ends.
		/// </summary>
		public void Destroy()
		{
			_shutdown	= true;
		}

		#region OnUpdate

		private void SocketUpdateTimerTick(object o, EventArgs e)
		{
			if( _shutdown == false )
			{
				// Stopping the timer while Update runs makes the next 10 ms interval count from
				// the end of this tick.
				_updateTimer.Stop();
				Update();

				// With the last ping at 0 s, a tick at 9.99 s skips; the first tick at or after 10
				// s pings if connected and resets the clock either way.
				if( _lastPing.AddSeconds(10) <= System.DateTime.Now )
				{
					if( _sid >= 0 )		SendMsg(_sid, SendRequest.OnActivePing());
					_lastPing	= System.DateTime.Now;
				}
				
				_updateTimer.Start();
			}
		}

		/// <summary>
		/// Same polling as the timer tick, with its own ping clock and a 1 ms sleep per pass, until
		/// Destroy sets _shutdown.
		/// </summary>
		private void SocketUpdateThreadRun()
		{
			System.DateTime lastPingTime	= System.DateTime.Now;
			
			while( _shutdown == false )
			{				
				Update();

				if( lastPingTime.AddSeconds(10) <= System.DateTime.Now )
				{
					if( _sid >= 0 )		SendMsg(_sid, SendRequest.OnActivePing());
					lastPingTime	= System.DateTime.Now;
				}
				
				System.Threading.Thread.Sleep(1);
			}

			_updateThread.Abort();
		}

		#endregion

		#region DeleFuncs

		public void SetLinkDele(ILinkDele linkDele)
		{
			_linkDele	= linkDele;
		}

		#endregion

		#region NetMethods

		public void Connect(string ip, ushort port)
		{
			base.Connect(ip, port);
		}

		public void Disconnect()
		{
			if( _sid >= 0 )
			{
				base.CloseLink((ushort)_sid);
				_sid	= -1;
			}
		}

		public int SendMsg(short sid, byte[] data)
		{
			// The guard checks the stored _sid, not the sid argument; 0 is returned when not
			// connected.
			if( _sid >= 0 )	return base.SendMsg((ushort)sid, data);
			else			return 0;
		}

		#endregion

		#region NetLink Functions

		public override void OnAccept(ushort id)
		{
			base.OnAccept(id);
		}

		public override void OnClose(ushort sid)
		{
			if( _linkDele != null )	_linkDele.OnClose((short)sid);
		}

		public override void OnConnect(ushort sid, ref byte Act)
		{
			// Stored before the delegate runs, so the delegate can already send through SendMsg.
			_sid	= (short)sid;
			if( _linkDele != null )	_linkDele.OnConnect((short)sid, ref Act);
		}

		public override void OnConnectFailed(ref byte Act)
		{
			if( _linkDele != null )	_linkDele.OnConnectFailed(ref Act);
		}
	
		public override void OnRecv(ushort sid, ref byte data, int len)
		{
			if( _linkDele != null )	_linkDele.OnRecv((short)sid, ref data, len);
		}

		#endregion
	}
}
