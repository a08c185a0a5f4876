// Stand-in for the maker's database updater, Data.exe, that the data update server hands out: it changes nothing.
class Data
{
	static void Main()
	{
	}
}
