<?xml version="1.0" encoding="utf-8"?>
<!-- PL704 from version 1 to 2: the schema changes between these versions are not in the repository, so the step copies the message as it is. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
	<xsl:template match="@*|node()">
		<xsl:copy>
			<xsl:apply-templates select="@*|node()"/>
		</xsl:copy>
	</xsl:template>
</xsl:stylesheet>
