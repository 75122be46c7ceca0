/*
 * Holds an internal class whose only member is an empty constructor.
 */
namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
	internal class CommunicationManagerUSB
	{
		public CommunicationManagerUSB()
		{
		}
	}
}
