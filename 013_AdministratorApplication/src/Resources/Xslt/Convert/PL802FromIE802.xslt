<?xml version="1.0" encoding="utf-8"?>
<!-- IE802 to PL802: the root element, the namespace of the message and the elements the two forms name differently;
     the rest of the message (also the elements of other namespaces) is copied as it is. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:src="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE802:V3.13" exclude-result-prefixes="src">
	<xsl:template match="*">
		<xsl:element name="{name()}" namespace="{namespace-uri()}">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:*">
		<xsl:element name="{local-name()}" namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:IE802">
		<xsl:element name="PL802" namespace="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
</xsl:stylesheet>
