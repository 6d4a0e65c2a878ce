// Stand-in for the API server: the entry point. Run with `dotnet run --project stubs/Api -- --urls http://127.0.0.1:5080`.
QualaRix.ApiStub.ApiStub.Build(args).Run();
