#!/bin/sh
# Sets up the stand-in for the Windows desktop: builds user32.c under both names that the code
# imports, and creates the registry key HKEY_CURRENT_USER\Control Panel\Desktop in Mono's registry.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o libUSER32.DLL.so user32.c -lX11
cp libUSER32.DLL.so libuser32.dll.so
csharp -e 'Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop").Close();'
