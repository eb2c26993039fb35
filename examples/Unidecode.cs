/*
 * Transliterates each standard-input line to ASCII until input ends.
 */
#:project ../src/UnidecodeSharpFork/UnidecodeSharpFork.csproj
using UnidecodeSharpFork;

string? line;
while ((line = Console.ReadLine()) != null)
    Console.WriteLine(line.Unidecode());
