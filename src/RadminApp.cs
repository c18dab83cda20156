/// <summary>
/// Groups address, port, login, password and a RadminMode value for one remote computer.
/// </summary>
public struct RadminInfo
{
	public string ip;
	public string port;
	public string user;
	public string pass;
	public RadminMode radmin_mode;
}
public enum RadminMode{
	RemoteControl=0,
	DisplayScreen=1,
	FileTransfer=2,
	RemoteCommand=3,
	RemoteShutdown=4
}
