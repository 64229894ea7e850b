WEB = 001_obtetra/src
SL = 002_MySilverlightProject2/src

all: $(WEB)/bin/obtetra.dll $(SL)/bin/slideshow.exe

$(WEB)/bin/obtetra.dll: $(WEB)/WebForm1.aspx.cs
	mkdir -p $(@D)
	mcs -t:library -r:System.Web -r:System.Web.Extensions -out:$@ $^

$(SL)/bin/slideshow.exe: $(SL)/Page.xaml.cs stubs/Silverlight/*.cs
	mkdir -p $(@D)
	mcs -r:System.Xml -out:$@ $^

# nginx on 127.0.0.1:8080 passes each request to Mono's ASP.NET on 127.0.0.1:9000.
web: all
	nginx -p 001_obtetra -c nginx.conf -e stderr -g 'daemon off;' & \
	fastcgi-mono-server4 /applications=/:$(CURDIR)/$(WEB) /socket=tcp:127.0.0.1:9000

slideshow: all
	@mono $(SL)/bin/slideshow.exe $(SL)/Page.xaml

test: all
	bash tests/run.sh

.PHONY: all web slideshow test
