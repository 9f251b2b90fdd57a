MCS = mcs -r:System.Windows.Forms.dll src/*.cs stubs/*.cs

.PHONY: example

test:
	$(MCS) -out:tests.exe tests/*.cs
	xvfb-run -a mono tests.exe

example:
	$(MCS) -out:example.exe example/*.cs
