#!/bin/sh
# Stand-in for the installation of the speech engine (a Windows installer): writes the key that
# the program checks for the engine, HKLM\SOFTWARE\Freedom Scientific\Profivox with Target = an
# existing folder (the first argument, or this folder), into Mono's registry
# ($MONO_REGISTRY_PATH, or /etc/mono/registry).
target=$(cd "${1:-$(dirname "$0")}" && pwd) || exit 1
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/freedom scientific/profivox"
mkdir -p "$key"
printf '<values>\n<value name="Target"\ntype="string">%s</value>\n</values>\n' "$target" > "$key/values.xml"
