# Sets up the stand-ins for a run of ColorPro Integrate on this machine; sourced by stubs/start.sh
# and .ci/run after the build. Builds the native stand-ins, starts the update stand-in (its pid in
# update_server), and exports http_proxy, MONO_REGISTRY_PATH, BROWSER_LOG, LD_LIBRARY_PATH and
# XDG_CONFIG_HOME.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)

# The browser stand-in, written with its absolute path as Mono's file registry keeps the default
# browser's command.
key="$stubs/registry/ClassesRoot/http/shell/open/command"
mkdir -p "$key"
printf '<values>\n<value name="" type="string">&quot;%s&quot; &quot;%%1&quot;</value>\n</values>\n' \
	"$stubs/browser.exe" > "$key/values.xml"
export MONO_REGISTRY_PATH="$stubs/registry"
export BROWSER_LOG="${BROWSER_LOG:-${TMPDIR:-/tmp}/colorpro-browser.log}"

# The native stand-ins, built here. Mono matches a DllImport name case-sensitively, so user32 is
# linked under each spelling that the program uses.
mkdir -p "$stubs/lib"
gcc -shared -fPIC -o "$stubs/lib/libuser32.so" "$stubs/user32.c" -lX11 -lpthread
gcc -shared -fPIC -o "$stubs/lib/libhidapi.so" "$stubs/hidapi.c"
for name in User32.dll USER32.DLL user32.dll; do
	ln -sf libuser32.so "$stubs/lib/$name"
done
export LD_LIBRARY_PATH="$stubs/lib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"

# The update stand-in's certificate for downloads.example, made once and trusted through a Mono
# user certificate store of its own (XDG_CONFIG_HOME).
mkdir -p "$stubs/tls"
[ -f "$stubs/tls/cert.pem" ] || openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=downloads.example \
	-addext subjectAltName=DNS:downloads.example -keyout "$stubs/tls/key.pem" -out "$stubs/tls/cert.pem" 2>/dev/null
export XDG_CONFIG_HOME="$stubs/tls"
cert-sync --quiet --user "$stubs/tls/cert.pem" >/dev/null

UPDATE_PORT="${UPDATE_PORT:-8765}"
python3 "$stubs/update_server.py" "$UPDATE_PORT" 2>"${TMPDIR:-/tmp}/colorpro-update-server.log" &
update_server=$!
for i in $(seq 50); do
	(exec 3<>"/dev/tcp/127.0.0.1/$UPDATE_PORT") 2>/dev/null && break
	sleep 0.1
done
export http_proxy="http://127.0.0.1:$UPDATE_PORT"
