<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="style.xsl"/>
  <xsl:variable name="title">Powiadomienie o kontroli e-DD (DD716)</xsl:variable>
</xsl:stylesheet>
