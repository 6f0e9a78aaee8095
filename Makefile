BIN = src/bin

all: $(BIN)/Telerik.Web.UI.dll $(BIN)/UserDetail.dll

$(BIN)/Telerik.Web.UI.dll: stubs/Telerik.Web.UI.cs
	mkdir -p $(BIN)
	mcs -t:library -r:System.Web -out:$@ $<

$(BIN)/UserDetail.dll: src/*.cs $(BIN)/Telerik.Web.UI.dll
	mcs -t:library -r:System.Web -r:System.Xml -r:$(BIN)/Telerik.Web.UI.dll -out:$@ src/*.cs

run: all
	fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:9123 & \
	trap "kill $$!" EXIT; nginx -p $(CURDIR)/ -c nginx.conf -e stderr

test: all
	bash tests/run.sh

.PHONY: all run test
