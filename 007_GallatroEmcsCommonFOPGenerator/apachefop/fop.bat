#!/bin/sh
# Linux launcher of Apache FOP (Debian's package fop), started directly by FopExecutor under the name fop.bat.
# Java's own logger (Jdk14Logger) prefixes FOP's messages with WARNING:/SEVERE:, which FopExecutor splits on.
J=/usr/share/java
exec java -Djava.awt.headless=true \
  -Dorg.apache.commons.logging.Log=org.apache.commons.logging.impl.Jdk14Logger \
  -cp "$J/fop.jar:$J/batik-all.jar:$J/xmlgraphics-commons.jar:$J/commons-io.jar:$J/commons-logging.jar:$J/fontbox2.jar:$J/xml-apis-ext.jar" \
  org.apache.fop.cli.Main "$@"
