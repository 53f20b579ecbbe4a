<?xml version="1.0" encoding="utf-8"?>
<!-- IE818 to PL818: the root element, the namespace of the message and the elements the two forms name differently;
     the rest of the message (also the elements of other namespaces) is copied as it is. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:src="urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE818:V3.13" exclude-result-prefixes="src">
	<xsl:template match="*">
		<xsl:element name="{name()}" namespace="{namespace-uri()}">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:*">
		<xsl:element name="{local-name()}" namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:IE818">
		<xsl:element name="PL818" namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
	<xsl:template match="src:AcceptedOrRejectedReportOfReceiptExport">
		<xsl:element name="AcceptedOrRejectedReportOfReceiptExportWithGuarantee" namespace="http://www.mf.gov.pl/schematy/EAD/PL818/2025/02/">
			<xsl:copy-of select="@*"/>
			<xsl:apply-templates/>
		</xsl:element>
	</xsl:template>
</xsl:stylesheet>
