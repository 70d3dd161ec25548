MovieViewer.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -t:winexe -pkg:dotnet -resource:resources/B3.MoviePlayerKit.Application.Icon $^
test: MovieViewer.exe
	mcs -out:Tests.dll -t:library -pkg:dotnet,nunit -r:MovieViewer.exe tests/*.cs
	xvfb-run -a nunit-console Tests.dll
deps:
	apt-get update
	apt-get install -y mono-devel nunit-console libnunit-cil-dev xvfb
