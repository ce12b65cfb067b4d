export MONO_REGISTRY_PATH = $(CURDIR)/bin/registry
LIB = bin/BrilaLix.hyperDroid.Common.dll

$(LIB): $(wildcard src/*.cs src/*/*.cs)
	mkdir -p bin
	mcs -target:library -out:$@ $^

bin/HD-RTDLMgr.exe: stubs/HD-RTDLMgr.cs
bin/Tests.exe: tests/Tests.cs bin/HD-RTDLMgr.exe
bin/Example.exe: example/Example.cs bin/HD-RTDLMgr.exe
bin/%.exe: $(LIB)
	mcs -r:$(LIB) -out:$@ $(filter %.cs,$^)

test: bin/Tests.exe
	mono $<

example: bin/Example.exe
	mono $<

.PHONY: test example
