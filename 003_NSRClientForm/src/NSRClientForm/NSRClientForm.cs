/*
 * Declares four void-returning delegate types, each fixing only a callback's parameter list.
 */
namespace NSRClientForm
{
	public delegate void ReviceChatDelegate(object chat);

	public delegate void VoidChatDelegate();

	public delegate void ReviceFileDelegate(string filename);

	public delegate void Setupdelegate(string path);
}
