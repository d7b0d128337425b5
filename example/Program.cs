/*
 * Calls the add-on's first method, then tries each command-line key, printing its outcome.
 */
#:project ../src/Scripts.csproj

ApptuttiExtra.Extra_Method_One();
foreach (string key in args)
{
	ApptuttiExtra.Extra_Method_Two(key, new ExtraListener(() => Console.WriteLine($"'{key}': success"), message => Console.WriteLine($"'{key}': {message}")));
}
