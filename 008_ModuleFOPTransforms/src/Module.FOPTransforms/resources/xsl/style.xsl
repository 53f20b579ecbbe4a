<?xml version="1.0" encoding="UTF-8"?>
<!-- Wspólny arkusz XSL-FO wydruków: tytuł, potem każdy element i atrybut komunikatu z nazwą i wartością, grupy z wcięciem.
     Arkusz typu dokumentu importuje ten arkusz i podaje własny tytuł ($title). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:include href="enums.xsl"/>
  <xsl:output method="xml" encoding="UTF-8" indent="yes"/>

  <xsl:variable name="title" select="local-name(/*)"/>

  <xsl:template match="/">
    <fo:root font-family="DejaVu Sans" font-size="9pt">
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-width="210mm" page-height="297mm" margin="15mm">
          <fo:region-body/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4">
        <fo:flow flow-name="xsl-region-body">
          <fo:block font-size="14pt" font-weight="bold" space-after="5mm">
            <!-- Komunikat e-SAD (przestrzeń nazw wydania ESAD): tytuł z e-SAD w miejscu e-AD. -->
            <xsl:choose>
              <xsl:when test="contains(namespace-uri(/*), 'ESAD') and contains($title, 'e-AD')"><xsl:value-of select="concat(substring-before($title, 'e-AD'), 'e-SAD', substring-after($title, 'e-AD'))"/></xsl:when>
              <xsl:otherwise><xsl:value-of select="$title"/></xsl:otherwise>
            </xsl:choose>
          </fo:block>
          <xsl:apply-templates select="/*/*"/>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>

  <!-- Grupa: nazwa, pod nią jej elementy z wcięciem -->
  <xsl:template match="*[*]">
    <fo:block font-weight="bold" space-before="2mm" keep-with-next="always"><xsl:value-of select="local-name()"/></fo:block>
    <fo:block margin-left="5mm"><xsl:apply-templates select="@*|*"/></fo:block>
  </xsl:template>

  <!-- Element z wartością lub atrybut: nazwa i wartość, pod elementem jego atrybuty z wcięciem -->
  <xsl:template match="*|@*">
    <fo:block><xsl:value-of select="local-name()"/>: <xsl:call-template name="value"/></fo:block>
    <xsl:if test="@*"><fo:block margin-left="5mm"><xsl:apply-templates select="@*"/></fo:block></xsl:if>
  </xsl:template>
</xsl:stylesheet>
