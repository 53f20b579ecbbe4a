<?xml version="1.0" encoding="utf-8"?>
<!-- PL802 to IE802: the root element, the namespace of the message and the elements the two forms name differently;
     the rest of the message (also the elements of other namespaces) is copied as it is. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:src="http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/" exclude-result-prefixes="src">
	<xsl:template match="*">
		<xsl:element name="{name()}" namespace="{namespace-uri()}">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:*">
		<xsl:element name="{local-name()}" namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE802:V3.13">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:PL802">
		<xsl:element name="IE802" namespace="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE802:V3.13">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
</xsl:stylesheet>
