<?xml version="1.0" encoding="UTF-8"?>
<!-- Wartości kodów na wydrukach (dołączany przez style.xsl): wartość elementu drukowana jest tak, jak stoi w komunikacie. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template name="value">
    <xsl:value-of select="normalize-space(.)"/>
  </xsl:template>
</xsl:stylesheet>
