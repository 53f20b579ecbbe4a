<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="style.xsl"/>
  <xsl:variable name="title">Informacja o błędach walidacji komunikatu e-DD przesłanego przez podmiot (DD704)</xsl:variable>
</xsl:stylesheet>
