#!/usr/bin/env bash
# Stand-in for the Windows host around a command: makes the two registry keys that Windows always
# has (under Mono's registry folder), lets Mono take the code's backslash paths (MONO_IOMAP=all),
# and runs the command given. The native calls come from stubs/native (built beside each output).
reg="$HOME/.mono/registry/CurrentUser"
mkdir -p "$reg/software/microsoft/windows/currentversion/run" "$reg/control panel/desktop"
export MONO_IOMAP=all
exec "$@"
