# Sourced by test.sh and start.sh: starts MariaDB and an X server when none runs, and makes the
# program's database user.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")/.."

if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null
fi
mysql -e "CREATE USER IF NOT EXISTS 'dalritor'@'localhost' IDENTIFIED BY 'dalritor';
          GRANT ALL ON dalritor.* TO 'dalritor'@'localhost';
          GRANT ALL ON dalritor_test.* TO 'dalritor'@'localhost';"

if [ -z "$DISPLAY" ] || ! xdpyinfo >/dev/null 2>&1; then
    export DISPLAY=:99
    if ! xdpyinfo >/dev/null 2>&1; then
        Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
        sleep 2
    fi
fi
export MONO_IOMAP=all
