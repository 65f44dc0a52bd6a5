// Stand-in for the SHDocVw type library's command enums, which no registry serves: only the members that this
// project names, with the type library's numbers.
namespace SHDocVw
{
	public enum OLECMDID
	{
		OLECMDID_PRINT = 6,
		OLECMDID_PRINTPREVIEW = 7,
		OLECMDID_PAGESETUP = 8,
		OLECMDID_COPY = 12,
	}

	public enum OLECMDEXECOPT
	{
		OLECMDEXECOPT_DODEFAULT = 0,
		OLECMDEXECOPT_PROMPTUSER = 1,
		OLECMDEXECOPT_DONTPROMPTUSER = 2,
	}
}
