<?xml version="1.0" encoding="utf-8"?>
<!-- Renders the diagnostics XML: one heading and one table of names and values for each part. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>
  <xsl:template match="/LEAP_Diagnostics_Data">
    <html>
      <body style="font-family: Segoe UI, sans-serif; font-size: 9pt">
        <xsl:for-each select="*">
          <h3><xsl:value-of select="@Heading"/></h3>
          <table border="1" cellpadding="3" cellspacing="0">
            <xsl:for-each select="Item">
              <tr>
                <td><xsl:value-of select="@Name"/></td>
                <td><xsl:value-of select="."/></td>
              </tr>
            </xsl:for-each>
          </table>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
