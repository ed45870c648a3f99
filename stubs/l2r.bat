#!/bin/sh
# Stand-in for l2r.bat, the LaTeX-to-RTF batch file: hands the .tex file on to Debian's
# latex2rtf, which writes the .rtf next to it.
exec latex2rtf "$(printf '%s' "$1" | tr '\\' '/')"
