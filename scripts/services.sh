#!/usr/bin/env bash
# Installs what a new machine lacks and starts the services the program and its tests need:
# PostgreSQL with the scale database (src/schema.sql) and the CUPS PDF printer as default printer.
# Sourced by ./start and .ci/run; safe to run again.
set -e
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)

packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth xdotool socat cups printer-driver-cups-pdf poppler-utils gcc postgresql"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

# PostgreSQL: the cluster, the user and the database with its schema and seed rows.
pg_ctlcluster 15 main start 2>/dev/null || true
until pg_isready -q -h localhost; do sleep 0.5; done
if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'scaledb'\"" | grep -q 1; then
    su postgres -c "psql -qc \"CREATE ROLE scale LOGIN CREATEDB PASSWORD 'scale'\"" 2>/dev/null || true
    su postgres -c "createdb -O scale scaledb"
    su postgres -c "psql -q -d scaledb -c 'CREATE EXTENSION IF NOT EXISTS pgcrypto'"
    PGPASSWORD=scale psql -q -h localhost -U scale -d scaledb -v ON_ERROR_STOP=1 -f "$root/src/schema.sql" >/dev/null
fi

# Printing: cupsd and the PDF printer, the default printer; PDFs land in $HOME/PDF. Its paper is
# US Legal, long enough for the receipt's lines (Mono takes a default paper whose name is a PaperKind).
pgrep -x cupsd >/dev/null || cupsd
until lpstat -r 2>/dev/null | grep -q "is running"; do sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
lpadmin -p PDF -o PageSize=Legal
