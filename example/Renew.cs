#:project ../src/LicenseRenewal.csproj
// Renews one application's license: dotnet run example/Renew.cs -- APP FILE SERVER
System.Console.WriteLine(new TALLENEX.CRAWiz.LicenseRenewal.LicenseRenewal().UpdateLicense(args[0], args[1], args[2]));
