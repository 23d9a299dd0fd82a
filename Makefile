# Builds the user32 stand-in (stubs/), the program and its tests; `make test` runs the tests
# under Xvfb, `make run` starts the program on the current DISPLAY.
STUBS := $(CURDIR)/stubs

all: stubs/libuser32.so
	xbuild /nologo /verbosity:quiet tests/MnSUtility.Tests.csproj

stubs/libuser32.so: stubs/user32.c
	gcc -shared -fPIC -O2 -o $@ $< -lX11 -lXtst -lpthread

test: all
	LD_LIBRARY_PATH=$(STUBS) xvfb-run -a -s "-screen 0 1024x768x24" nunit-console -nologo tests/bin/MnSUtility.Tests.dll

run: all
	LD_LIBRARY_PATH=$(STUBS) mono src/bin/MnSUtility.exe

.PHONY: all test run
