/*
 * The contract an application supplies: organization and application names, a MainQml string and
 * four lifecycle callbacks.
 */
namespace Ralnomex
{
	public interface IApplication
	{
		string OrganizationName { get; }
		string ApplicationName { get; }
		string MainQml { get; }
		void OnStart();
		void OnActivate();
		void OnDeactivate();
		void OnQuit();
	}
}
